// Stand-in for Unity's rendering, physics and animation components. There is no renderer: cameras, lights,
// renderers, materials and the Animator keep what the scripts set; the screen reads as blank pixels; textures
// keep real pixels and encode/decode PNG and JPEG through StbImageWriteSharp and StbImageSharp.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float orthographicSize = 5f;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0);
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;

        /// <summary>
        /// GetComponent adds a Camera to a tagged object that lacks one, so this is not null
        /// whenever an active MainCamera-tagged object exists; Unity returns null there and also
        /// skips disabled cameras.
        /// </summary>
        public static Camera main =>
            GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault();

        float TanHalfFov => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
        float Aspect => (float)Screen.width / Screen.height;

        public Ray ScreenPointToRay(Vector3 pos)
        {
            var local = new Vector3((2 * pos.x / Screen.width - 1) * TanHalfFov * Aspect, (2 * pos.y / Screen.height - 1) * TanHalfFov, 1);
            return new Ray(transform.position, transform.rotation * local);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3((local.x / (local.z * TanHalfFov * Aspect) + 1) / 2 * Screen.width,
                               (local.y / (local.z * TanHalfFov) + 1) / 2 * Screen.height, local.z);
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
        public Color color = Color.white;
    }

    public class Skybox : Behaviour
    {
        public Material material;
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Mesh : Object
    {
        public int blendShapeCount;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material[] shared = new Material[1];
        bool instanced;

        public Material sharedMaterial { get => shared[0]; set { shared[0] = value; instanced = false; } }
        /// <summary>
        /// This returns a copy of the shared array without making per-renderer materials, while
        /// Unity's materials getter instantiates each one as material does.
        /// </summary>
        public Material[] materials { get => (Material[])shared.Clone(); set => shared = (Material[])value.Clone(); }
        // As in Unity, the first use of material gives this renderer its own copy.
        public Material material
        {
            get
            {
                if (!instanced)
                {
                    var source = shared[0];
                    shared[0] = new Material { name = (source?.name ?? "Default-Material") + " (Instance)", color = source?.color ?? Color.white, mainTexture = source?.mainTexture };
                    instanced = true;
                }
                return shared[0];
            }
            set => sharedMaterial = value;
        }
        internal override void OnCloned() => shared = (Material[])shared.Clone();
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
    }

    public class SkinnedMeshRenderer : Renderer
    {
        internal float[] weights = new float[0];
        public Mesh sharedMesh;

        public void SetBlendShapeWeight(int index, float value)
        {
            if (weights.Length <= index) Array.Resize(ref weights, index + 1);
            weights[index] = value;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public float radius = 0.1f;
    }

    public struct RaycastHit
    {
        public Transform transform;
        public Collider collider;
        public Vector3 point;
        public float distance;
    }

    public static class Physics
    {
        // Each collider is a sphere of its radius around its object; the nearest one along the ray is hit.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float best = float.MaxValue;
            foreach (var c in Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Collider>().Where(c => c.enabled))
            {
                var s = c.transform.lossyScale;
                float r = c.radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
                var oc = ray.origin - c.transform.position;
                float b = Vector3.Dot(oc, ray.direction), disc = b * b - (Vector3.Dot(oc, oc) - r * r);
                if (disc < 0) continue;
                float t = -b - (float)Math.Sqrt(disc);
                if (t < 0 || t >= best) continue;
                best = t;
                hitInfo = new RaycastHit { transform = c.transform, collider = c, point = ray.origin + ray.direction * t, distance = t };
            }
            return best < float.MaxValue;
        }
    }

    public class Animator : Behaviour
    {
        internal string state = string.Empty;
        internal float normalizedTime;

        public void Play(string stateName, int layer, float normalizedTime)
        {
            state = stateName;
            this.normalizedTime = normalizedTime;
        }
    }

    public class Texture : Object
    {
        public FilterMode filterMode;
    }

    public class Texture2D : Texture
    {
        Color[] pixels;
        public int width { get; private set; }
        public int height { get; private set; }

        public Texture2D(int width, int height) { Resize(width, height); }
        /// <summary>
        /// The format and mipChain arguments are ignored, so every texture keeps four channels and
        /// an RGB24 texture keeps the alpha set on it, while Unity reads it back as 1.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

        void Resize(int w, int h) { width = w; height = h; pixels = new Color[w * h]; }

        /// <summary>
        /// Out-of-range coordinates are always clamped here, while Unity clamps or repeats them by
        /// the texture's wrap mode, and a new Texture2D repeats by default.
        /// </summary>
        public Color GetPixel(int x, int y) =>
            pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)];
        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color;
        }
        public void Apply() { }

        // The screen is blank: there is no renderer.
        public void ReadPixels(Rect source, int destX, int destY) => ReadPixels(source, destX, destY, false);
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.clear);
        }

        // Rows go top-down in image files and bottom-up in a texture.
        byte[] Bytes()
        {
            var data = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    var c = pixels[(height - 1 - y) * width + x];
                    int i = (y * width + x) * 4;
                    data[i] = ToByte(c.r); data[i + 1] = ToByte(c.g); data[i + 2] = ToByte(c.b); data[i + 3] = ToByte(c.a);
                }
            return data;
        }
        static byte ToByte(float f) => float.IsNaN(f) ? (byte)0 : (byte)Math.Round(Math.Clamp(f, 0, 1) * 255);

        public byte[] EncodeToPNG()
        {
            using var stream = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WritePng(Bytes(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            return stream.ToArray();
        }

        public byte[] EncodeToJPG()
        {
            using var stream = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WriteJpg(Bytes(), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, 75);
            return stream.ToArray();
        }

        public bool LoadImage(byte[] data)
        {
            var image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            Resize(image.Width, image.Height);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = (y * width + x) * 4;
                    pixels[(height - 1 - y) * width + x] = new Color(image.Data[i] / 255f, image.Data[i + 1] / 255f, image.Data[i + 2] / 255f, image.Data[i + 3] / 255f);
                }
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        /// <summary>
        /// The rect, pivot and pixelsPerUnit arguments are ignored, so the sprite only keeps the
        /// texture and its name.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
            new Sprite { texture = texture, name = texture.name };
    }

    public static class ScreenCapture
    {
        // As on Android, a relative file name is written under Application.persistentDataPath.
        public static void CaptureScreenshot(string filename, int superSize)
        {
            var path = Path.IsPathRooted(filename) ? filename : Path.Combine(Application.persistentDataPath, filename);
            var shot = new Texture2D(Screen.width * Math.Max(1, superSize), Screen.height * Math.Max(1, superSize));
            shot.ReadPixels(new Rect(0, 0, shot.width, shot.height), 0, 0);
            // The file is written before the call returns, while Unity writes it at the end of the
            // frame.
            File.WriteAllBytes(path, shot.EncodeToPNG());
        }
        public static void CaptureScreenshot(string filename) => CaptureScreenshot(filename, 1);
    }
}
