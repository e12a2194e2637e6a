/*
 * Copies the assigned ColorAsset's color onto the required sibling SpriteRenderer, also in edit
 * mode, on enable or on a direct ApplyColor call.
 */
using UnityEngine;

namespace Raldator.ColorControl
{
    [ExecuteInEditMode]
    [AddComponentMenu("Rendering/Sprite Renderer Color")]
    [RequireComponent(typeof(SpriteRenderer))]
    public class SpriteRendererColor : ColorComponent<SpriteRenderer>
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
