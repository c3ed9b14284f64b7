/*
 * On each camera render, hands the source and destination images, with angle, center and radius,
 * to ImageEffects.RenderDistortion, using the material that ImageEffectBase builds from the
 * shader.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	[ExecuteInEditMode]
	[AddComponentMenu("Image Effects/Displacement/Twirl")]
	public class Twirl : ImageEffectBase
	{
		public Vector2 radius = new Vector2(0.3f, 0.3f);
		public float angle = 50;
		public Vector2 center = new Vector2(0.5f, 0.5f);
		
		// Called by camera to apply image effect
		void OnRenderImage (RenderTexture source, RenderTexture destination)
		{
			ImageEffects.RenderDistortion (material, source, destination, angle, center, radius);
		}
	}
}
