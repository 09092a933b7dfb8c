// Stand-in for the Unity engine (UnityEngine): textures (real PNG/JPG through StbImageSharp/StbImageWriteSharp), sprites, materials, audio, cameras, renderers, canvas.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }

    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    // Keeps its pixels as RGBA bytes, top row first; blank (all zero) unless decoded.
    public sealed class Texture2D : Texture
    {
        internal byte[] pixels;
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            format = textureFormat;
            SetSize(width, height, null);
        }

        internal void SetSize(int w, int h, byte[] rgba)
        {
            width = w;
            height = h;
            pixels = rgba ?? new byte[Math.Max(0, w) * Math.Max(0, h) * 4];
        }

        // The screen and render targets are never drawn, so what is read stays blank.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false) { }
        /// <summary>
        /// This returns the texture's own array, so writing to it changes the pixels. Unity's
        /// byte[] overload returns a copy.
        /// </summary>
        public byte[] GetRawTextureData() => pixels;
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            using var ms = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WritePng(tex.pixels, tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
            return ms.ToArray();
        }

        public static byte[] EncodeToJPG(this Texture2D tex, int quality = 75)
        {
            using var ms = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WriteJpg(tex.pixels, tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, quality);
            return ms.ToArray();
        }

        // Decodes PNG/JPG (and the other formats stb reads) into the texture; false when the bytes are no image.
        public static bool LoadImage(this Texture2D tex, byte[] data, bool markNonReadable = false)
        {
            if (data == null || data.Length == 0) return false;
            try
            {
                var img = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                tex.SetSize(img.Width, img.Height, img.Data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        /// <summary>
        /// pixelsPerUnit is ignored and pivot is kept exactly as passed. Unity stores pixelsPerUnit
        /// on the sprite and reports pivot in pixels, not as the normalized value given.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f)
            => new Sprite { texture = texture, rect = rect, pivot = pivot };
    }

    public sealed class Shader : Object { }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        public Shader shader { get; set; }

        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            foreach (var kv in source.m_Textures) m_Textures[kv.Key] = kv.Value;
        }

        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public void SetTexture(string name, Texture value) => m_Textures[name] = value;
        public Texture GetTexture(string name) => m_Textures.TryGetValue(name, out var t) ? t : null;
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        // A blank clip plays for one second; a test may set another length.
        public float length { get; set; } = 1f;
    }

    public class AudioBehaviour : Behaviour { }

    // Plays nothing audible; isPlaying follows Time.time and the clip's length.
    public sealed class AudioSource : AudioBehaviour
    {
        float m_End, m_OneShotEnd, m_Left;
        bool m_Playing, m_Paused;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float volume { get; set; } = 1f;

        public bool isPlaying =>
            (m_Playing && !m_Paused && (loop || Time.time < m_End)) || Time.time < m_OneShotEnd;

        public void Play()
        {
            if (clip == null) return;
            m_Playing = true;
            m_Paused = false;
            m_End = Time.time + clip.length;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
            if (clip != null) m_OneShotEnd = Math.Max(m_OneShotEnd, Time.time + clip.length);
        }

        public void Stop()
        {
            m_Playing = m_Paused = false;
            m_OneShotEnd = 0f;
        }

        public void Pause()
        {
            if (!m_Playing || m_Paused) return;
            m_Paused = true;
            m_Left = m_End - Time.time;
        }

        public void UnPause()
        {
            if (!m_Paused) return;
            m_Paused = false;
            m_End = Time.time + m_Left;
        }
    }

    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public RenderTexture targetTexture { get; set; }

        // Nothing is drawn: the target keeps its (blank) pixels.
        public void Render() { }

        // The stand-in has no projection: world and screen coordinates are the same.
        public Vector3 WorldToScreenPoint(Vector3 position) => position;

        // The first enabled camera in the scene tagged MainCamera (or named "Main Camera"), else the first enabled one.
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (var g in GameObject.Active())
                    foreach (var c in g.GetComponents<Camera>())
                    {
                        if (!c.enabled) continue;
                        if (g.tag == "MainCamera" || g.name == "Main Camera") return c;
                        first ??= c;
                    }
                return first;
            }
        }
    }

    public class Renderer : Component
    {
        Material m_Material;
        /// <summary>
        /// Both properties share one material here. Unity's material getter first swaps a shared
        /// material for a per-renderer copy. This stub returns the same object, or a new empty
        /// Material when none is set.
        /// </summary>
        public Material material { get => m_Material ??= new Material(); set => m_Material = value; }
        public Material sharedMaterial { get => m_Material; set => m_Material = value; }
    }

    public class MeshRenderer : Renderer { }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class TrailRenderer : Renderer { }

    public sealed class GL
    {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth = 1f) { }
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public sealed class CanvasGroup : Behaviour { }

    public class Handheld
    {
        public static void Vibrate() => Debug.Log("Vibrate");
    }
}
