// Stand-in for Unity's rendering types (not Unity): meshes, renderers, materials, textures, cameras, lights and
// text meshes keep what is set on them; nothing is drawn. Renderer.bounds follows the mesh or the text so the
// game's layout code gets sizes. Texture2D.EncodeToPNG writes a real PNG of the texture's pixels.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On }
}

namespace UnityEngine
{
	using UnityEngine.Rendering;

	public sealed class Mesh : Object
	{
		// The engine copies arrays in and out of a mesh; so does the stand-in.
		Vector3[] vertexArray = new Vector3[0];
		Vector3[] normalArray = new Vector3[0];
		Vector2[] uvArray = new Vector2[0];
		Vector2[] uv2Array = new Vector2[0];
		Vector2[] uv3Array = new Vector2[0];
		Vector2[] uv4Array = new Vector2[0];
		int[] triangleArray = new int[0];
		Bounds meshBounds;

		public Mesh () { name = ""; }

		public Vector3[] vertices { get { return (Vector3[])vertexArray.Clone (); } set { vertexArray = Copy (value); RecalculateBounds (); } }
		public Vector3[] normals { get { return (Vector3[])normalArray.Clone (); } set { normalArray = Copy (value); } }
		public Vector2[] uv { get { return (Vector2[])uvArray.Clone (); } set { uvArray = Copy (value); } }
		public Vector2[] uv2 { get { return (Vector2[])uv2Array.Clone (); } set { uv2Array = Copy (value); } }
		public Vector2[] uv3 { get { return (Vector2[])uv3Array.Clone (); } set { uv3Array = Copy (value); } }
		public Vector2[] uv4 { get { return (Vector2[])uv4Array.Clone (); } set { uv4Array = Copy (value); } }
		public int[] triangles { get { return (int[])triangleArray.Clone (); } set { triangleArray = Copy (value); } }
		public Bounds bounds { get { return meshBounds; } set { meshBounds = value; } }

		static T[] Copy<T> (T[] array) { return array == null ? new T[0] : (T[])array.Clone (); }

		// Setting the vertices recomputes the bounds, as in the engine.
		void RecalculateBounds ()
		{
			if (vertexArray.Length == 0) { meshBounds = new Bounds (Vector3.zero, Vector3.zero); return; }
			Bounds computed = new Bounds (vertexArray[0], Vector3.zero);
			foreach (Vector3 vertex in vertexArray) computed.StandIn_encapsulate (vertex);
			meshBounds = computed;
		}

		/// <summary>
		/// Empty body: in Unity this marks the mesh to be updated often, which changes how the
		/// engine buffers it; here it has no effect.
		/// </summary>
		public void MarkDynamic () { }
	}

	public sealed class MeshFilter : Component
	{
		Mesh assignedMesh;
		bool meshIsOwnInstance;

		internal Mesh sharedMesh { get { return assignedMesh; } set { assignedMesh = value; meshIsOwnInstance = false; } }
		// The first read gives this filter its own copy of a shared mesh, or a new empty mesh when it has none, as in the engine.
		public Mesh mesh {
			get {
				if (assignedMesh == null) {
					assignedMesh = new Mesh ();
					meshIsOwnInstance = true;
				} else if (!meshIsOwnInstance) {
					assignedMesh = Object.Instantiate (assignedMesh);
					assignedMesh.name = assignedMesh.name.Replace ("(Clone)", "") + " Instance";
					meshIsOwnInstance = true;
				}
				return assignedMesh;
			}
			set { assignedMesh = value; meshIsOwnInstance = true; }
		}

		internal override void StandIn_copyFieldsFrom (Component original, Dictionary<Object, Object> originalToClone)
		{
			assignedMesh = ((MeshFilter)original).assignedMesh;
			meshIsOwnInstance = false;
		}
	}

	public class Collider : Component { }

	/// <summary>
	/// Has no shape and takes no part in physics, unlike Unity, where a MeshCollider collides using
	/// a mesh.
	/// </summary>
	public sealed class MeshCollider : Collider { }

	public class Renderer : Component
	{
		Material assignedMaterial;
		bool materialIsOwnInstance;

		public bool receiveShadows = true;
		public ShadowCastingMode shadowCastingMode = ShadowCastingMode.On;

		internal Material sharedMaterial { get { return assignedMaterial; } set { assignedMaterial = value; materialIsOwnInstance = false; } }
		// The first read gives this renderer its own copy of a shared material, as in the engine.
		public Material material {
			get {
				if (assignedMaterial != null && !materialIsOwnInstance) {
					assignedMaterial = new Material (assignedMaterial) { name = assignedMaterial.name + " (Instance)" };
					materialIsOwnInstance = true;
				}
				return assignedMaterial;
			}
			set { assignedMaterial = value; materialIsOwnInstance = true; }
		}

		// World-space box: the text's estimated extent for a TextMesh, else the mesh's bounds through the transform.
		public Bounds bounds {
			get {
				TextMesh textMesh = GetComponent<TextMesh> ();
				if (textMesh != null) return textMesh.StandIn_worldBounds ();
				MeshFilter meshFilter = GetComponent<MeshFilter> ();
				if (meshFilter == null || meshFilter.sharedMesh == null) return new Bounds (transform.position, Vector3.zero);
				return BoundsThroughTransform (transform, meshFilter.sharedMesh.bounds.standIn_min, meshFilter.sharedMesh.bounds.standIn_max);
			}
		}

		internal static Bounds BoundsThroughTransform (Transform transform, Vector3 localMin, Vector3 localMax)
		{
			Bounds world = new Bounds (transform.TransformPoint (localMin), Vector3.zero);
			for (int corner = 1; corner < 8; corner++)
				world.StandIn_encapsulate (transform.TransformPoint (new Vector3 (
					(corner & 1) == 0 ? localMin.x : localMax.x, (corner & 2) == 0 ? localMin.y : localMax.y, (corner & 4) == 0 ? localMin.z : localMax.z)));
			return world;
		}

		internal override void StandIn_copyFieldsFrom (Component original, Dictionary<Object, Object> originalToClone)
		{
			base.StandIn_copyFieldsFrom (original, originalToClone);
			materialIsOwnInstance = false;
		}
	}

	public sealed class MeshRenderer : Renderer { }

	// The example makes its placeholder shaders with Shader.Find, as Unity code does.
	public sealed class Shader : Object
	{
		internal Shader (string name) { this.name = name; }

		/// <summary>
		/// Gives a new shader for any name, unlike Unity, which returns null when it cannot find a
		/// shader of that name.
		/// </summary>
		public static Shader Find (string name) { return new Shader (name); }
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float> ();
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color> ();

		internal Shader shader;
		public int renderQueue = 2000;

		public Material (Shader shader) { this.shader = shader; name = ""; }
		public Material (Material source)
		{
			name = source.name;
			shader = source.shader;
			renderQueue = source.renderQueue;
			floats = new Dictionary<string, float> (source.floats);
			colors = new Dictionary<string, Color> (source.colors);
			mainTexture = source.mainTexture;
		}

		public Color color { get { return GetColor ("_Color"); } set { SetColor ("_Color", value); } }
		public Texture mainTexture;

		public void SetFloat (string name, float value) { floats[name] = value; }
		public void SetColor (string name, Color value) { colors[name] = value; }

		internal Color GetColor (string name) { return colors.TryGetValue (name, out Color value) ? value : Color.white; }

		internal override Object StandIn_cloneAsset () { return new Material (this); }
	}

	public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

	public class Texture : Object
	{
		internal int standIn_width;
		internal int standIn_height;

		public int width { get { return standIn_width; } }
		public int height { get { return standIn_height; } }
	}

	public sealed class Texture2D : Texture
	{
		Color32[] pixels;
		TextureFormat textureFormat;

		public Texture2D (int width, int height) : this (width, height, TextureFormat.RGBA32, true) { }
		/// <summary>
		/// mipChain is ignored and only one level of pixels is kept, whereas Unity allocates a full
		/// mipmap chain when it is true.
		/// </summary>
		public Texture2D (int width, int height, TextureFormat textureFormat, bool mipChain)
		{
			name = "";
			standIn_width = width;
			standIn_height = height;
			this.textureFormat = textureFormat;
			pixels = new Color32[width * height];
		}

		// No renderer: the pixels read from the active render target (or the screen) are black.
		public void ReadPixels (Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++) {
					int targetX = destX + x, targetY = destY + y;
					if (targetX < 0 || targetY < 0 || targetX >= standIn_width || targetY >= standIn_height) continue;
					pixels[targetY * standIn_width + targetX] = new Color32 (0, 0, 0, 255);
				}
		}

		/// <summary>
		/// Empty body: in Unity, Apply uploads the changed pixels to the GPU; here the pixels exist
		/// only in the array.
		/// </summary>
		public void Apply () { }

		public byte[] EncodeToPNG () { return Png.Encode (standIn_width, standIn_height, pixels, textureFormat != TextureFormat.RGB24); }

		// Reads a PNG (8 bits per channel, RGB or RGBA, as EncodeToPNG writes); the texture takes its size and pixels.
		public bool LoadImage (byte[] data)
		{
			// Unity's LoadImage also reads JPG data; here JPG data, and any PNG that is not 8-bit,
			// unfiltered-interlace RGB or RGBA, gives false.
			if (!Png.TryDecode (data, out int decodedWidth, out int decodedHeight, out Color32[] decodedPixels)) return false;
			standIn_width = decodedWidth;
			standIn_height = decodedHeight;
			pixels = decodedPixels;
			textureFormat = TextureFormat.RGBA32;
			return true;
		}

		internal override Object StandIn_cloneAsset ()
		{
			Texture2D copy = (Texture2D)MemberwiseClone ();
			copy.pixels = (Color32[])pixels.Clone ();
			return copy;
		}
	}

	public sealed class RenderTexture : Texture
	{
		public static RenderTexture active;

		internal int depth;
		public int antiAliasing = 1;

		public RenderTexture (int width, int height, int depth)
		{
			name = "";
			standIn_width = width;
			standIn_height = height;
			this.depth = depth;
		}

		/// <summary>
		/// Empty body: in Unity, Release frees the texture's GPU memory; here there is none to
		/// free.
		/// </summary>
		public void Release () { }
	}

	public sealed class Camera : Behaviour
	{
		Rect normalizedViewportRect = new Rect (0f, 0f, 1f, 1f);

		public float orthographicSize = 5f;
		public RenderTexture targetTexture;

		// In pixels of the target texture, or of the screen when there is none.
		public Rect pixelRect {
			get {
				float targetWidth = TargetWidth (), targetHeight = TargetHeight ();
				return new Rect (normalizedViewportRect.x * targetWidth, normalizedViewportRect.y * targetHeight,
					normalizedViewportRect.width * targetWidth, normalizedViewportRect.height * targetHeight);
			}
			set {
				float targetWidth = TargetWidth (), targetHeight = TargetHeight ();
				normalizedViewportRect = new Rect (value.x / targetWidth, value.y / targetHeight, value.width / targetWidth, value.height / targetHeight);
			}
		}

		float TargetWidth () { return targetTexture != null ? targetTexture.width : Screen.width; }
		float TargetHeight () { return targetTexture != null ? targetTexture.height : Screen.height; }

		// No renderer: the target keeps blank pixels.
		public void Render () { }
	}

	public sealed class Light : Behaviour
	{
		public Color color = Color.white;
		public float intensity = 1f;
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public enum TextAlignment { Left, Center, Right }

	public sealed class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
		public int fontSize;
		public float lineSpacing = 1f;
		public TextAnchor anchor = TextAnchor.UpperLeft;
		public TextAlignment alignment = TextAlignment.Left;

		// A text mesh draws through a MeshRenderer, which the engine adds with it.
		internal override void StandIn_added ()
		{
			if (gameObject.GetComponent<MeshRenderer> () == null) gameObject.AddComponent<MeshRenderer> ();
		}

		// Estimate of the text's extent: a character is about half its font size wide, a line 1.15 font sizes high
		// (times lineSpacing), font size 0 counts as 13, rich-text <size=N> sets the size of its span,
		// and one font size unit is 1/10 world unit before the transform's scale.
		internal Bounds StandIn_worldBounds ()
		{
			float defaultSize = fontSize == 0 ? 13f : fontSize;
			float widest = 0f, totalHeight = 0f;
			string[] lines = (text ?? "").Split ('\n');
			Stack<float> sizes = new Stack<float> ();
			sizes.Push (defaultSize);
			foreach (string line in lines) {
				float width = 0f, tallest = 0f;
				for (int i = 0; i < line.Length; i++) {
					if (line[i] == '<') {
						int close = line.IndexOf ('>', i);
						if (close > i) {
							string tag = line.Substring (i + 1, close - i - 1);
							if (tag.StartsWith ("size=") && float.TryParse (tag.Substring (5), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float spanSize)) { sizes.Push (spanSize); i = close; continue; }
							if (tag == "/size") { if (sizes.Count > 1) sizes.Pop (); i = close; continue; }
							if (tag == "b" || tag == "/b" || tag == "i" || tag == "/i" || tag.StartsWith ("color") || tag == "/color") { i = close; continue; }
						}
					}
					float size = sizes.Peek ();
					width += (line[i] == ' ' ? 0.28f : 0.5f) * size;
					tallest = Math.Max (tallest, size);
				}
				if (tallest == 0f) tallest = sizes.Peek ();
				widest = Math.Max (widest, width);
				totalHeight += tallest * 1.15f * (totalHeight > 0f ? lineSpacing : 1f);
			}
			float unit = 0.1f;
			float boxWidth = widest * unit, boxHeight = totalHeight * unit;
			int column = (int)anchor % 3, row = (int)anchor / 3;
			float left = column == 0 ? 0f : column == 1 ? -boxWidth / 2f : -boxWidth;
			float top = row == 0 ? 0f : row == 1 ? boxHeight / 2f : boxHeight;
			return Renderer.BoundsThroughTransform (transform, new Vector3 (left, top - boxHeight, 0f), new Vector3 (left + boxWidth, top, 0f));
		}
	}

	// Resources.Load: the game loads only materials ("Materials/<name>"); each path gives one blank material.
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object> ();

		public static Object Load (string path)
		{
			if (loaded.TryGetValue (path, out Object asset)) return asset;
			if (!path.StartsWith ("Materials/")) return null;
			asset = new Material (new Shader ("Unlit")) { name = path.Substring (path.LastIndexOf ('/') + 1) };
			loaded[path] = asset;
			return asset;
		}

		internal static void StandIn_reset () { loaded.Clear (); }
	}

	// PNG writing and reading by hand (zlib from System.IO.Compression, CRC-32 computed here).
	static class Png
	{
		static readonly byte[] signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
		static uint[] crcTable;

		public static byte[] Encode (int width, int height, Color32[] pixels, bool withAlpha)
		{
			int channels = withAlpha ? 4 : 3;
			MemoryStream output = new MemoryStream ();
			output.Write (signature, 0, signature.Length);

			byte[] header = new byte[13];
			WriteBigEndian (header, 0, (uint)width);
			WriteBigEndian (header, 4, (uint)height);
			header[8] = 8; // bits per channel
			header[9] = (byte)(withAlpha ? 6 : 2); // colour type: RGBA or RGB
			WriteChunk (output, "IHDR", header);

			MemoryStream compressed = new MemoryStream ();
			using (ZLibStream zlib = new ZLibStream (compressed, CompressionLevel.Optimal, true)) {
				byte[] row = new byte[1 + width * channels];
				// PNG rows go from the top; texture rows from the bottom.
				for (int y = height - 1; y >= 0; y--) {
					row[0] = 0; // no filter
					for (int x = 0; x < width; x++) {
						Color32 pixel = pixels[y * width + x];
						int at = 1 + x * channels;
						row[at] = pixel.r; row[at + 1] = pixel.g; row[at + 2] = pixel.b;
						if (withAlpha) row[at + 3] = pixel.a;
					}
					zlib.Write (row, 0, row.Length);
				}
			}
			WriteChunk (output, "IDAT", compressed.ToArray ());
			WriteChunk (output, "IEND", new byte[0]);
			return output.ToArray ();
		}

		public static bool TryDecode (byte[] data, out int width, out int height, out Color32[] pixels)
		{
			width = height = 0;
			pixels = null;
			if (data == null || data.Length < 8) return false;
			for (int i = 0; i < 8; i++) if (data[i] != signature[i]) return false;
			int colourType = -1, bitDepth = 0, interlace = 0;
			MemoryStream imageData = new MemoryStream ();
			int position = 8;
			while (position + 8 <= data.Length) {
				int length = (int)ReadBigEndian (data, position);
				string type = Encoding.ASCII.GetString (data, position + 4, 4);
				int content = position + 8;
				if (content + length > data.Length) return false;
				if (type == "IHDR") {
					width = (int)ReadBigEndian (data, content);
					height = (int)ReadBigEndian (data, content + 4);
					bitDepth = data[content + 8];
					colourType = data[content + 9];
					interlace = data[content + 12];
				} else if (type == "IDAT") imageData.Write (data, content, length);
				else if (type == "IEND") break;
				position = content + length + 4;
			}
			int channels = colourType == 6 ? 4 : colourType == 2 ? 3 : 0;
			if (channels == 0 || bitDepth != 8 || interlace != 0 || width <= 0 || height <= 0) return false;

			int stride = width * channels;
			byte[] raw = new byte[(stride + 1) * height];
			try {
				imageData.Position = 0;
				using ZLibStream zlib = new ZLibStream (imageData, CompressionMode.Decompress);
				int read = 0, got;
				while (read < raw.Length && (got = zlib.Read (raw, read, raw.Length - read)) > 0) read += got;
				if (read < raw.Length) return false;
			} catch (InvalidDataException) {
				return false;
			}

			byte[] previous = new byte[stride], current = new byte[stride];
			pixels = new Color32[width * height];
			for (int rowFromTop = 0; rowFromTop < height; rowFromTop++) {
				int filter = raw[rowFromTop * (stride + 1)];
				Array.Copy (raw, rowFromTop * (stride + 1) + 1, current, 0, stride);
				for (int i = 0; i < stride; i++) {
					int left = i >= channels ? current[i - channels] : 0, up = previous[i], upLeft = i >= channels ? previous[i - channels] : 0;
					int predictor = filter switch {
						1 => left,
						2 => up,
						3 => (left + up) / 2,
						4 => Paeth (left, up, upLeft),
						_ => 0,
					};
					current[i] = (byte)(current[i] + predictor);
				}
				int y = height - 1 - rowFromTop;
				for (int x = 0; x < width; x++) {
					int at = x * channels;
					pixels[y * width + x] = new Color32 (current[at], current[at + 1], current[at + 2], channels == 4 ? current[at + 3] : (byte)255);
				}
				byte[] swap = previous; previous = current; current = swap;
			}
			return true;
		}

		static int Paeth (int a, int b, int c)
		{
			int p = a + b - c, pa = Math.Abs (p - a), pb = Math.Abs (p - b), pc = Math.Abs (p - c);
			return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
		}

		static void WriteChunk (Stream output, string type, byte[] content)
		{
			byte[] lengthBytes = new byte[4];
			WriteBigEndian (lengthBytes, 0, (uint)content.Length);
			output.Write (lengthBytes, 0, 4);
			byte[] typeAndContent = new byte[4 + content.Length];
			Encoding.ASCII.GetBytes (type, 0, 4, typeAndContent, 0);
			Array.Copy (content, 0, typeAndContent, 4, content.Length);
			output.Write (typeAndContent, 0, typeAndContent.Length);
			byte[] crcBytes = new byte[4];
			WriteBigEndian (crcBytes, 0, Crc32 (typeAndContent));
			output.Write (crcBytes, 0, 4);
		}

		static uint Crc32 (byte[] bytes)
		{
			if (crcTable == null) {
				crcTable = new uint[256];
				for (uint n = 0; n < 256; n++) {
					uint c = n;
					for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
					crcTable[n] = c;
				}
			}
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in bytes) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
			return crc ^ 0xFFFFFFFFu;
		}

		static void WriteBigEndian (byte[] target, int at, uint value)
		{
			target[at] = (byte)(value >> 24); target[at + 1] = (byte)(value >> 16); target[at + 2] = (byte)(value >> 8); target[at + 3] = (byte)value;
		}

		static uint ReadBigEndian (byte[] source, int at)
		{
			return (uint)(source[at] << 24 | source[at + 1] << 16 | source[at + 2] << 8 | source[at + 3]);
		}
	}
}
