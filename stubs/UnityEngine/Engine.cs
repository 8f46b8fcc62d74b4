// Stand-in for the Unity player loop and the engine services the scripts call: scenes (SceneManager), frames and
// coroutines, Time, Screen, Input (touches), Application, PlayerPrefs, Resources and Debug.
// Engine is this stand-in's own host API: the start program registers scenes, feeds touches and runs frames with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static bool BuildingAsset;
        static readonly Dictionary<string, (int index, Action build)> scenes = new Dictionary<string, (int, Action)>(StringComparer.OrdinalIgnoreCase);
        static readonly List<GameObject> destroyQueue = new List<GameObject>();
        static readonly List<(GameObject target, bool click)> uiEvents = new List<(GameObject, bool)>();
        static string pendingScene;
        internal static Scene activeScene;
        internal static int frameCount;

        public static readonly List<Touch> Touches = new List<Touch>();
        public static bool QuitRequested;
        public static int ExceptionCount;

        public static void RegisterScene(string name, int buildIndex, Action build) => scenes[name] = (buildIndex, build);

        // Builds an object outside the scene, as a prefab asset is.
        public static GameObject Asset(Func<GameObject> build)
        {
            BuildingAsset = true;
            try { return build(); } finally { BuildingAsset = false; }
        }

        public static void PointerDown(GameObject target) => uiEvents.Add((target, false));
        public static void Click(GameObject target) => uiEvents.Add((target, true));

        public static void Frame()
        {
            var behaviours = Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var b in behaviours.Where(b => !b.started)) Run(b, b.EngineStart);
            foreach (var (target, click) in uiEvents.ToList())
            {
                if (!click) foreach (var h in target.GetComponents<IPointerDownHandler>()) Run(target, () => h.OnPointerDown(new PointerEventData()));
                else if (target.GetComponents<Button>().FirstOrDefault() is Button button && button.interactable) Run(target, button.onClick.Invoke);
            }
            uiEvents.Clear();
            foreach (var b in behaviours) Run(b, b.EngineUpdate);
            RunCoroutines(false);
            RunCoroutines(true);
            if (pendingScene != null) LoadPending();
            foreach (var g in destroyQueue.ToList()) DestroyNow(g);
            destroyQueue.Clear();
            Time.time += Time.deltaTime;
            frameCount++;
        }

        internal static void Run(Object owner, Action action)
        {
            if (owner.destroyed || (owner is Behaviour b && (!b.enabled || !b.gameObject.activeInHierarchy))) return;
            try { action(); }
            catch (Exception e)
            {
                ExceptionCount++;
                Debug.LogError("Exception: " + (e is TargetInvocationException t ? t.InnerException : e));
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var b in Objects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList())
                foreach (var co in b.coroutines.ToList())
                {
                    if (co.IsReady(endOfFrame)) Run(b, co.Step);
                    if (co.done || b.destroyed) b.coroutines.Remove(co);
                }
        }

        static void LoadPending()
        {
            var (index, build) = scenes[pendingScene];
            foreach (var g in Objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(g);
            activeScene = new Scene(pendingScene, index);
            pendingScene = null;
            build();
        }

        internal static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not in the build");
            pendingScene = scenes.Keys.First(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static string SceneName(int index) => scenes.First(s => s.Value.index == index).Key;

        internal static void QueueDestroy(GameObject g) => destroyQueue.Add(g);

        static void DestroyNow(GameObject g)
        {
            foreach (var child in g.transform.children.ToList()) DestroyNow(child.gameObject);
            g.destroyed = true;
            foreach (var c in g.components) c.destroyed = true;
            g.transform.parent?.children.Remove(g.transform);
            Objects.Remove(g);
        }

        // What the start's print command shows of an object: its place and what its components hold.
        public static string Describe(GameObject g)
        {
            var t = g.transform;
            var lines = new List<string> { $"{g.name}: active={g.activeInHierarchy} scale={t.localScale} position={t.position} rotation={t.eulerAngles}" };
            foreach (var c in g.components.Where(c => !(c is Transform)))
            {
                string s = c switch
                {
                    Text x => $"text=\"{x.text.Replace("\n", "\\n")}\" color={x.color}",
                    Image x => $"enabled={x.enabled} color={x.color} sprite={x.sprite?.name} overrideSprite={x.overrideSprite?.name}",
                    Button x => $"interactable={x.interactable}",
                    RangedSelectable x => $"value={x.value}",
                    InputField x => $"text=\"{x.text}\"",
                    ScrollRect x => $"horizontal={x.horizontalNormalizedPosition} vertical={x.verticalNormalizedPosition}",
                    LayoutElement x => $"ignoreLayout={x.ignoreLayout}",
                    Camera x => $"enabled={x.enabled} fieldOfView={x.fieldOfView} clearFlags={x.clearFlags} backgroundColor={x.backgroundColor}",
                    Skybox x => $"enabled={x.enabled} material={x.material?.name}",
                    Light x => $"intensity={x.intensity} color={x.color}",
                    SkinnedMeshRenderer x => $"enabled={x.enabled} materials={string.Join(",", x.materials.Select(m => m?.name))} blendShapes={string.Join(",", x.weights)}",
                    SpriteRenderer x => $"enabled={x.enabled} color={x.color}",
                    Renderer x => $"enabled={x.enabled} materials={string.Join(",", x.materials.Select(m => m?.name))} color={x.sharedMaterial?.color}",
                    Animator x => $"enabled={x.enabled} state={x.state} normalizedTime={x.normalizedTime}",
                    _ => string.Empty,
                };
                lines.Add("  " + c.GetType().Name + " " + s);
            }
            return string.Join("\n", lines);
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (!(original is GameObject source)) return original.ShallowCopy();
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(source, null, map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (var c in map.Values.OfType<Component>().Where(c => !(c is Transform))) Remap(c, map);
            foreach (var mb in map.Values.OfType<MonoBehaviour>().ToList())
                if (mb.gameObject.activeInHierarchy) mb.EngineAwake();
            return copy;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag, layer = source.layer };
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            if (parent != null) copy.transform.SetParent(parent, false);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            ((RectTransform)copy.transform).sizeDelta = ((RectTransform)source.transform).sizeDelta;
            foreach (var c in source.components.Where(c => !(c is Transform)))
            {
                var cc = (Component)c.ShallowCopy();
                cc.gameObject = copy;
                if (cc is MonoBehaviour mb) { mb.started = false; mb.coroutines = new List<Coroutine>(); }
                cc.OnCloned();
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in source.transform.children) CloneTree(child.gameObject, copy.transform, map);
            return copy;
        }

        // Fields that point into the copied hierarchy point at the copies, as Unity's Instantiate does; lists are not shared.
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (var t = c.GetType(); t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = f.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
                    else if (value is IList list && f.FieldType.IsGenericType) f.SetValue(c, Activator.CreateInstance(f.FieldType, list));
                }
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        object wait;
        int readyFrame;
        float readyTime;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

        internal bool IsReady(bool endOfFrame)
        {
            if (done) return false;
            if (wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (wait is WaitForSeconds) return Time.time >= readyTime;
            return Engine.frameCount >= readyFrame;
        }

        internal void Step()
        {
            if (owner.destroyed || !routine.MoveNext()) { done = true; return; }
            wait = routine.Current;
            readyFrame = Engine.frameCount + 1;
            if (wait is WaitForSeconds w) readyTime = Time.time + w.seconds;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// A fixed step of 1/targetFrameRate, or 1/30 while the rate is unset, not Unity's measured
        /// frame time, so Time.time grows by exactly this much per Engine.Frame.
        /// </summary>
        public static float deltaTime => 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public enum RuntimePlatform { OSXPlayer = 1, IPhonePlayer = 8, Android = 11 }

    public static class Application
    {
        // The setting that points the app's data folder at a folder on this machine.
        public const string DataFolderVariable = "MANNEQUIN_DATA";
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// Always Android and never the editor, whatever machine runs it, unlike Unity, which
        /// reports the real player.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static bool isEditor => false;
        public static string identifier => "com.mivomex.camelmannequin";
        /// <summary>
        /// Read from MANNEQUIN_DATA, else a Mannequin folder under local application data, and
        /// created on every read, not Unity's per-platform app folder.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Mannequin");
                Directory.CreateDirectory(path);
                return Path.GetFullPath(path).TrimEnd('/');
            }
        }
        /// <summary>
        /// Only prints the address to standard output; Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        /// <summary>
        /// Only sets QuitRequested, so the start program's loop stops at its next check instead of
        /// the process ending.
        /// </summary>
        public static void Quit() => Engine.QuitRequested = true;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string File => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        /// <summary>
        /// Kept in PlayerPrefs.txt in the data folder as tab-separated key and value lines, read
        /// once on first use and written only by Save; only integers are stored, unlike Unity's
        /// platform store.
        /// </summary>
        static Dictionary<string, string> Values => values ??= System.IO.File.Exists(File)
            ? System.IO.File.ReadAllLines(File).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var v) ? int.Parse(v) : defaultValue;
        public static void SetInt(string key, int value) => Values[key] = value.ToString();
        public static void Save() => System.IO.File.WriteAllLines(File, Values.Select(p => p.Key + "\t" + p.Value));
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum KeyCode { B = 98, E = 101, M = 109, P = 112, S = 115, T = 116, W = 119 }

    public static class Input
    {
        public static int touchCount => Engine.Touches.Count;
        public static Touch GetTouch(int index) => Engine.Touches[index];
        /// <summary>
        /// No key is ever reported down, unlike Unity.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => false;
    }

    public static class Debug
    {
        /// <summary>
        /// Log and LogError write to standard error, not to a Unity log.
        /// </summary>
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine("ERROR " + message);
        /// <summary>
        /// Draws nothing.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

        // The host builds the model prefabs ("Models/…"): the art is not part of this source.
        public static Func<string, GameObject> ModelProvider;

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type type)
        {
            // "Models/" paths call ModelProvider on every load instead of returning one cached
            // asset.
            if (path.StartsWith("Models/")) return Engine.Asset(() => ModelProvider(path));
            if (!loaded.TryGetValue((path, type), out var asset))
            {
                // Sprite and Texture2D requests always get a blank asset named by the path, other
                // types a Material, cached per path and type; Unity gives null for a missing path.
                asset = type == typeof(Sprite) ? new Sprite() : type == typeof(Texture2D) ? new Texture2D(1, 1) : (Object)new Material();
                asset.name = path;
                loaded[(path, type)] = asset;
            }
            return asset;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; }
        public int buildIndex { get; }
        public Scene(string name, int buildIndex) { this.name = name; this.buildIndex = buildIndex; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => Engine.activeScene;
        /// <summary>
        /// An unknown name throws ArgumentException, where Unity logs an error; the load takes
        /// effect at the end of the next Engine.Frame.
        /// </summary>
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
        /// <summary>
        /// A build index with no registered scene throws from First.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.LoadScene(Engine.SceneName(sceneBuildIndex));
    }
}
