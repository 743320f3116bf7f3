/*
 * Serializable zoom settings: lerp speeds for zooming in and out, maximum zoom, a slowed time
 * scale and chromatic effect strength.
 */
using UnityEngine;
[System.Serializable]
public class ZoomCamera
{
    public CameraZoomTyoe zoom;

    [Range(0.0f, 1f)]
    public float speedLerpZoom = 0.2f;
    [Range(0.0f, 1f)]
    public float speedLerpUnZoom = 0.2f;
    public float zoomMax = 3f;
    [Range(0.0f, 1f)]
    public float timeScaleZoom = 0.15f;
    public float chromaticEffect = 5f;
    public enum CameraZoomTyoe
    { center, pivot }
 
}
