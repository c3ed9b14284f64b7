// Stand-in for Unity's Standard Assets image-effect base (UnityStandardAssets.ImageEffects): ImageEffectBase makes
// the effect's material from its shader, and ImageEffects.RenderDistortion, a renderer call, only records what it
// was handed.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class ImageEffectBase : MonoBehaviour
    {
        public Shader shader;
        Material m_Material;

        /// <summary>Made from the shader on first use, and kept.</summary>
        protected Material material
        {
            get
            {
                if (m_Material == null)
                {
                    m_Material = new Material(shader);
                    m_Material.hideFlags = HideFlags.DontSave;
                }
                return m_Material;
            }
        }
    }

    public static class ImageEffects
    {
        /// <summary>What the last distortion pass was handed.</summary>
        public static float lastAngle;
        public static Vector2 lastCenter, lastRadius;

        public static void RenderDistortion(Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
        {
            lastAngle = angle; lastCenter = center; lastRadius = radius;
        }
    }
}
