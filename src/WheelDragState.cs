/*
 * Declares an internal serializable enum of three states, with WheelState first and so the
 * default.
 */
using UnityEngine;

[System.Serializable]
enum WheelDragState
{
    WheelState,
    CameraState,
    CameraState2
}
