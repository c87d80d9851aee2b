/*
 * Checks the three wrappers over a settings object made by Native.NewSettings. ICustomSettings
 * reads its folder, IHasDefault resets it to Native.DefaultAssetsFolder, IValid tests it for
 * emptiness, and a zero pointer throws.
 */
using System;
using NativeSide;
using UnityEngine.Polybrush;
using Xunit;

public class InterfaceTests
{
    [Fact]
    public void AssetsFolderIsTheObjectsOwnFolder()
    {
        Assert.Equal("Assets/Brushes/", new ICustomSettings(Native.NewSettings("Assets/Brushes/")).assetsFolder);
    }

    [Fact]
    public void SetDefaultValuesPutsTheFolderBackToTheDefault()
    {
        IntPtr settings = Native.NewSettings("Assets/Brushes/");
        new IHasDefault(settings).SetDefaultValues();
        // A new wrapper over the same pointer sees the reset, so the state is held in the native
        // object.
        Assert.Equal(Native.DefaultAssetsFolder, new ICustomSettings(settings).assetsFolder);
    }

    [Fact]
    public void IsValidWhileTheFolderIsNotEmpty()
    {
        Assert.True(new IValid(Native.NewSettings("Assets/Brushes/")).IsValid);
        Assert.False(new IValid(Native.NewSettings("")).IsValid);
    }

    [Fact]
    public void WrapperWithZeroPointerThrows()
    {
        Assert.Throws<NullReferenceException>(() => new ICustomSettings(IntPtr.Zero).assetsFolder);
    }
}
