/*
 * Overwrites part of a material's color: alpha alone, or red, green and blue with one gray value.
 */
using UnityEngine;

public static class MaterialExtensions
{
 public static void SetAlpha(this Material material, float newAlpha)
 {
  try {
   Color i = material.color;
   i.a = newAlpha;
   // Color is a struct, so the edited copy must be assigned back.
   material.color = i;
  }
  catch {}
 }
 
 public static void SetGray(this Material material, float grayScale)
 {
  try {
   Color i = material.color;
   i.r = grayScale;
   i.g = grayScale;
   i.b = grayScale;
   material.color = i;
  }
  catch {}
 }
}
