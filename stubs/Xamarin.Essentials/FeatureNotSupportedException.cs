// Stand-in for Xamarin.Essentials (the device): thrown when the device lacks a feature.
using System;

namespace Xamarin.Essentials
{
    public class FeatureNotSupportedException : NotSupportedException
    {
    }
}
