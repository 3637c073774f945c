/*
 * Defines the attribute C# uses to mark extension methods, allowed on assemblies, classes and
 * methods.
 */
using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsageAttribute(AttributeTargets.Assembly | AttributeTargets.Class |
        AttributeTargets.Method)]
    public sealed class ExtensionAttribute : Attribute { } 
}
