/*
 * Copies the assigned ColorAsset's color onto the required sibling UI Image, also in edit mode, on
 * enable or on a direct ApplyColor call.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Raldator.ColorControl
{
    [ExecuteInEditMode]
    [AddComponentMenu("UI/Image Color")]
    [RequireComponent(typeof(Image))]
    public class ImageColor : ColorComponent<Image>
    {
        public override void ApplyColor()
        {
            if (IsColorDefined)
            {
                Target.color = Color;
            }
        }
    }
}
