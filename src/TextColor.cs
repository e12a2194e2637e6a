/*
 * Copies the assigned ColorAsset's color onto the required sibling UI Text, also in edit mode, on
 * enable or on a direct ApplyColor call.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Raldator.ColorControl
{
    [ExecuteInEditMode]
    [AddComponentMenu("UI/Text Color")]
    [RequireComponent(typeof(Text))]
    public class TextColor : ColorComponent<Text>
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
