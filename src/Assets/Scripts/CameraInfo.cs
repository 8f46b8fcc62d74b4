using System;

[Serializable]
public class CameraInfo
{
    public float[] camPos;
    public float[] camRot;
    public float   fFieldofView=60.0f;
    
    public CameraInfo()
    {
        fFieldofView = 60.0f;
        camPos = new float[3];
        camRot = new float[3];
    }
}
