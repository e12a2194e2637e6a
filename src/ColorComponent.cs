/*
 * Base for components that copy a ColorAsset's color onto a sibling component of type T. The
 * target is fetched with GetComponent on first use and cached. On enable, the subclass's
 * ApplyColor runs only if an asset is assigned.
 */
using UnityEngine;

namespace Raldator.ColorControl
{
    public abstract class ColorComponent<T> : MonoBehaviour where T : Component
    {
        internal string ColorAssetFieldName => nameof(colorAsset);

        protected bool IsColorDefined => colorAsset != null;

        /// <summary>
        /// Falls back to black when no asset is set, but the subclasses check IsColorDefined first,
        /// so black is never written.
        /// </summary>
        protected Color Color => (colorAsset != null) ? colorAsset.Color : Color.black;

        protected T Target
        {
            get
            {
                // Unity's null check also treats a destroyed cached component as null, so it is
                // fetched again.
                if (target == null)
                {
                    target = GetComponent<T>();
                }

                return target;
            }
        }

        [SerializeField]
        private ColorAsset colorAsset;

        private T target;

        private void OnEnable()
        {
            if (IsColorDefined)
            {
                ApplyColor();
            }
        }
        
        public abstract void ApplyColor();
    }
}
