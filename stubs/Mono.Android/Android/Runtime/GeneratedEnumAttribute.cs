// Android platform stand-in: Android.Runtime.GeneratedEnumAttribute, marking a parameter bound from a Java int as an enum.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed partial class GeneratedEnumAttribute : Attribute
    {
    }
}
