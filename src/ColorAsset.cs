/*
 * Stores one serialized color, white by default, as a project asset that color components read
 * through the Color property.
 */
using UnityEngine;

namespace Raldator.ColorControl
{
    [CreateAssetMenu]
    public class ColorAsset : ScriptableObject
    {
        /// <summary>
        /// Gives the serialized field's name as a string.
        /// </summary>
        internal string ColorFieldName => nameof(color);

        /// <summary>
        /// The color of the asset
        /// </summary>
        public Color Color
        {
            get => color;
            set => color = value;
        }

        [SerializeField]
        private Color color = Color.white;
    }
}
