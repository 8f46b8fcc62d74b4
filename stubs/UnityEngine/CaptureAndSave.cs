// Stand-in for the "Capture and Save" plug-in: saves textures and captures of the (blank) screen as image files
// in its album folder, by default Application.persistentDataPath.
using System.IO;
using UnityEngine;

public enum ImageType { JPG, PNG }

public class CaptureAndSave : MonoBehaviour
{
    public string FILENAME_PREFIX = string.Empty;
    string albumPath;

    public void SetAlbumPath(string path) { albumPath = path; }

    public void SaveTextureToGallery(Texture2D texture, ImageType type)
    {
        var folder = albumPath ?? Application.persistentDataPath;
        Directory.CreateDirectory(folder);
        var name = FILENAME_PREFIX + System.DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss") + (type == ImageType.PNG ? ".png" : ".jpg");
        File.WriteAllBytes(Path.Combine(folder, name), type == ImageType.PNG ? texture.EncodeToPNG() : texture.EncodeToJPG());
    }

    public void CaptureAndSaveToAlbum(int width, int height, Camera camera, ImageType type)
    {
        var shot = new Texture2D(width, height);
        shot.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        SaveTextureToGallery(shot, type);
    }
}
