/*
 * Declares an empty sealed attribute class with no members.
 */
#pragma warning disable
using System;

namespace Microsoft.CodeAnalysis
{
    sealed class EmbeddedAttribute : Attribute
    {
    }
}
