/*
 * Stands in for the engine around one RewardProgressComponent. It wires the element, its
 * AttributeWidget and four UI components into their private fields by reflection. It then passes
 * each argument through the same element's Setup and prints what those components hold afterward.
 */
using System;
using System.Reflection;
using PELSALIA.AoK;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: builds one element and shows on it each argument "picName;description;tooltip;progress".
public static class Example
{
    record Reward(string PicName, string Description, string TooltipText) : IRewardVO;

    public static void Main(string[] args)
    {
        var element = new GameObject().AddComponent<RewardProgressComponent>();
        var widget = new GameObject().AddComponent<AttributeWidget>();
        var marker = new GameObject().AddComponent<Image>();
        var picture = new GameObject().AddComponent<Image>();
        var description = new GameObject().AddComponent<Text>();
        var tooltip = new GameObject().AddComponent<Text>();
        Set(element, "completedSprite", new Sprite { name = "completed" });
        Set(element, "lockedSprite", new Sprite { name = "locked" });
        Set(element, "progressImage", marker);
        Set(element, "attributeWidget", widget);
        Set(widget, "pictures", new[] { new Sprite { name = "gold" }, new Sprite { name = "wood" } });
        Set(widget, "picImage", picture);
        Set(widget, "descriptionText", description);
        Set(widget, "valueText", new GameObject().AddComponent<Text>());
        Set(widget, "tooltipText", tooltip);

        foreach (var arg in args)
        {
            // Each argument needs at least four semicolon-separated parts, or indexing throws. The
            // fourth part must exactly name a RewardProgressType member, or Enum.Parse throws.
            var part = arg.Split(';');
            element.Setup(new Reward(part[0], part[1], part[2]), Enum.Parse<RewardProgressType>(part[3]));
            // A null picture sprite prints as empty, and the marker's sprite name is printed only
            // while the marker's GameObject is active.
            Console.WriteLine($"{picture.sprite?.name} | {description.text} | {tooltip.text} | {(marker.gameObject.activeSelf ? marker.sprite.name : "-")}");
        }
    }

    /// <summary>
    /// GetField returns null when no private instance field has that name, so a misspelt name
    /// throws NullReferenceException here.
    /// </summary>
    static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
}
