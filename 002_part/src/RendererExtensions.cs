/*
 * Sets the alpha of this renderer's own material instance, leaving other channels unchanged.
 */
using UnityEngine;

public static class RendererExtensions
{
 public static void SetMaterialAlpha(this Renderer renderer, float newAlpha)
 {
  Color i = renderer.material.color;
  i.a = newAlpha;
  renderer.material.color = i;
 }
}
