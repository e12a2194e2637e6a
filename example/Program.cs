/*
 * Builds a colour asset from the first argument, links it to an Image, a Text and a
 * SpriteRenderer, adds one Image with no asset, and prints all four colours. A second argument
 * changes the asset, calls ApplyColor on each element and prints the colours again. UnityHost does
 * the wiring the engine would do.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Raldator.ColorControl;
using UnityEngine;
using UnityEngine.UI;

var colorAsset = ScriptableObject.CreateInstance<ColorAsset>();
colorAsset.Color = Parse(args[0]);
var image = UnityHost.Enable<Image, ImageColor>(colorAsset);
var text = UnityHost.Enable<Text, TextColor>(colorAsset);
var spriteRenderer = UnityHost.Enable<SpriteRenderer, SpriteRendererColor>(colorAsset);
var unlinkedImage = UnityHost.Enable<Image, ImageColor>(null);
Print();
if (args.Length > 1)
{
    colorAsset.Color = Parse(args[1]);
    image.ApplyColor();
    text.ApplyColor();
    spriteRenderer.ApplyColor();
    unlinkedImage.ApplyColor();
    Print();
}

void Print()
{
    Console.WriteLine($"Image: {image.GetComponent<Image>().color}");
    Console.WriteLine($"Text: {text.GetComponent<Text>().color}");
    Console.WriteLine($"SpriteRenderer: {spriteRenderer.GetComponent<SpriteRenderer>().color}");
    Console.WriteLine($"Unlinked Image: {unlinkedImage.GetComponent<Image>().color}");
}

Color Parse(string value)
{
    // Invariant culture keeps '.' as the decimal mark in any locale; "1,0.5,0" gives Color(1, 0.5,
    // 0, 1), because alpha falls back to 1 when only three parts are given.
    var parts = value.Split(',').Select(part => float.Parse(part, CultureInfo.InvariantCulture)).ToArray();
    return new Color(parts[0], parts[1], parts[2], parts.Length > 3 ? parts[3] : 1f);
}

/// <summary>
/// Unity's part for one element: a GameObject holding it and its colour component, the asset
/// linked into the component's serialized field, then the component enabled.
/// </summary>
public static class UnityHost
{
    public static TColor Enable<TElement, TColor>(ColorAsset colorAsset)
        where TElement : Component, new()
        where TColor : ColorComponent<TElement>, new()
    {
        var gameObject = new GameObject();
        gameObject.AddComponent<TElement>();
        var component = gameObject.AddComponent<TColor>();
        var flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // The lookup goes through the generic base type because reflection on the derived type
        // does not find a base class's private members.
        var type = typeof(ColorComponent<TElement>);
        type.GetField(component.ColorAssetFieldName, flags).SetValue(component, colorAsset);
        type.GetMethod("OnEnable", flags).Invoke(component, null);
        return component;
    }
}
