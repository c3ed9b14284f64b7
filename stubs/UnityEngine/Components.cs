// Stand-in for the Unity engine (UnityEngine): renderer, textures, camera, audio, animation, physics and canvas
// components. Nothing is drawn or played; each keeps what it is given so a run can be read.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Shader : Object { }

    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source.shader; mainTexture = source.mainTexture; name = source.name; }
    }

    public class Renderer : Component
    {
        Material instance;
        public bool enabled = true;
        public Material sharedMaterial;
        /// <summary>Reading it makes this renderer's own copy of the shared material, as Unity does.</summary>
        public Material material
        {
            get => instance ??= (sharedMaterial = sharedMaterial == null ? new Material() : new Material(sharedMaterial));
            set { instance = value; sharedMaterial = value; }
        }
    }
    public class MeshRenderer : Renderer { }

    public class Mesh : Object
    {
        public Vector3[] vertices;
        public int[] triangles;
        public Vector2[] uv, uv2;
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public enum TextureFormat { RGB24 = 3 }

    /// <summary>A texture of RGB pixels; the renderer is a stand-in, so ReadPixels reads blank (black) pixels.</summary>
    public class Texture2D : Texture
    {
        byte[] pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGB24, false) { }
        /// <summary>
        /// Format and mipmap are ignored here, so the texture always keeps 3 bytes a pixel and has
        /// no mip levels. This is unlike Unity, where the format sets the storage and mipmap true
        /// adds a mip chain.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { Resize(width, height); }
        void Resize(int w, int h) { width = w; height = h; pixels = new byte[w * h * 3]; }

        public void ReadPixels(Rect source, int destX, int destY) { Array.Clear(pixels); }
        public void Apply() { }

        /// <summary>Takes the size from a PNG's header, as far as this stand-in reads images.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            // Only the size is taken, the pixels are reset to black, and anything but PNG returns
            // false. This is unlike Unity, which decodes PNG or JPG data into the pixels.
            Resize(BigEndian(data, 16), BigEndian(data, 20));
            return true;
        }
        static int BigEndian(byte[] d, int i) => d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3];

        /// <summary>A real PNG (8-bit RGB) of this texture's pixels.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = 0; y < height; y++) { raw.WriteByte(0); raw.Write(pixels, y * width * 3, width * 3); }
            var z = new MemoryStream();
            using (var zl = new ZLibStream(z, CompressionLevel.Fastest, true)) raw.WriteTo(zl);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var ihdr = new byte[13];
            Put(ihdr, 0, width); Put(ihdr, 4, height); ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void Put(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8]; Put(head, 0, data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head); s.Write(data);
            var crc = new byte[4]; Put(crc, 0, (int)Crc(head, 4, data));
            s.Write(crc);
        }
        static uint Crc(byte[] head, int from, byte[] data)
        {
            uint c = 0xFFFFFFFF;
            void Add(byte b) { c ^= b; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1; }
            for (int i = from; i < head.Length; i++) Add(head[i]);
            foreach (var b in data) Add(b);
            return c ^ 0xFFFFFFFF;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }

    public class Sprite : Object { }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        /// <summary>
        /// Does nothing here, unlike Unity, which makes a temporary object with an AudioSource at
        /// the position to play the clip.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class Animation : Behaviour
    {
        /// <summary>The last clip asked to play.</summary>
        public string playing;
        /// <summary>
        /// Always returns true here, unlike Unity, which returns false when the clip cannot be
        /// played.
        /// </summary>
        public bool Play(string animation) { playing = animation; return true; }
    }

    public class Animator : Behaviour { }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class Collider : Component { }
    public class BoxCollider : Collider { }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
