/*
 * On start, copies the queue field into this object's material render queue.
 */
using UnityEngine;
 
public class RenderQueue : MonoBehaviour {
    public int queue = 3002;
    void Start () {
        renderer.material.renderQueue = queue;
    }
}
