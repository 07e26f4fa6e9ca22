using UnityEngine;

public static class TransformExtensions
{
 public static void SetLocalPositionX(this Transform transform, float x)
 {
  // Vector3 is a struct, so the copy must be edited and written back.
  Vector3 p = transform.localPosition;
  p.x = x;
  transform.localPosition = p;
 }

 /// <summary>
 /// Takes x and y from v and keeps this transform's own z.
 /// </summary>
 public static void SetPositionXY(this Transform transform, Vector3 v)
 {
  Vector3 p = transform.position;
  p.x = v.x;
  p.y = v.y;
  transform.position = p;
 }
}
