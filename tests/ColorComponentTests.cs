/*
 * xUnit tests drive each colour component through UnityHost. They check that enabling copies the
 * asset colour, that ApplyColor picks up a later change, and that an element with no asset keeps
 * its own colour.
 */
using Raldator.ColorControl;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ColorComponentTests
{
    private readonly Color orange = new Color(1f, 0.5f, 0f);

    /// <summary>
    /// xUnit creates a new instance for each test, so no test sees another test's asset colour.
    /// </summary>
    private readonly ColorAsset colorAsset = ScriptableObject.CreateInstance<ColorAsset>();

    [Fact]
    public void EnablingSetsEachElementToTheAssetColour()
    {
        colorAsset.Color = orange;
        Assert.Equal(orange, UnityHost.Enable<Image, ImageColor>(colorAsset).GetComponent<Image>().color);
        Assert.Equal(orange, UnityHost.Enable<Text, TextColor>(colorAsset).GetComponent<Text>().color);
        Assert.Equal(orange, UnityHost.Enable<SpriteRenderer, SpriteRendererColor>(colorAsset).GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void ApplyColorPushesALaterAssetColour()
    {
        // The component is enabled before orange is set, so orange can reach the Text only through
        // ApplyColor.
        var textColor = UnityHost.Enable<Text, TextColor>(colorAsset);
        colorAsset.Color = orange;
        textColor.ApplyColor();
        Assert.Equal(orange, textColor.GetComponent<Text>().color);
    }

    [Fact]
    public void WithNoAssetTheElementKeepsItsOwnColour()
    {
        var imageColor = UnityHost.Enable<Image, ImageColor>(null);
        var image = imageColor.GetComponent<Image>();
        Assert.Equal(Color.white, image.color);
        image.color = orange;
        imageColor.ApplyColor();
        Assert.Equal(orange, image.color);
    }
}
