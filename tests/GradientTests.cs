/*
 * Checks three things about gradients. Text from Serialize reads back through
 * GradientSerializer.Deserialize with equal keys, CompareContentWith notices one changed key time,
 * and empty or unreadable text gives null.
 */
using UnityEngine;
using UnityEngine.Polybrush;
using Xunit;

public class GradientTests
{
    /// <summary>
    /// lastTime sets only the second color key's time, so two gradients can differ in just that one
    /// value.
    /// </summary>
    private static Gradient MakeGradient(float lastTime) => new()
    {
        colorKeys = [new GradientColorKey(new Color(1, 0.5f, 0, 1), 0), new GradientColorKey(new Color(0, 0, 1, 0.25f), lastTime)],
        alphaKeys = [new GradientAlphaKey(1, 0), new GradientAlphaKey(0.5f, 0.75f)],
    };

    [Fact]
    public void SerializedTextReadsBackToTheSameContent()
    {
        var gradient = MakeGradient(1);
        var readBack = GradientSerializer.Deserialize(gradient.Serialize());
        Assert.True(readBack.CompareContentWith(gradient));
        Assert.Equal(gradient.colorKeys, readBack.colorKeys);
        Assert.Equal(gradient.alphaKeys, readBack.alphaKeys);
    }

    [Fact]
    public void GradientsDifferingInOneKeysTimeCompareFalse()
    {
        Assert.False(MakeGradient(1).CompareContentWith(MakeGradient(0.9f)));
    }

    [Theory]
    [InlineData("")]
    [InlineData("1,0,0@0|1@0")]
    public void UnreadableTextGivesNull(string text)
    {
        Assert.Null(GradientSerializer.Deserialize(text));
    }
}
