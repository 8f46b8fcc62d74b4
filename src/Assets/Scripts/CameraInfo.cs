/*
 * Serializable camera snapshot holding position and rotation as three-float arrays, plus a field
 * of view that defaults to ConstVals.CAM_FIELD_VIEW.
 */
using System;

[Serializable]
public class CameraInfo
{
    public float[] camPos;
    public float[] camRot;
    public float   fFieldofView=ConstVals.CAM_FIELD_VIEW;
    
    public CameraInfo()
    {
        fFieldofView = ConstVals.CAM_FIELD_VIEW;
        camPos = new float[3];
        camRot = new float[3];
    }
}
