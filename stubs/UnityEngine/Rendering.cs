// Stands in for the game engine (not on these machines): renderers and the assets they show, the
// canvas and animator, and the immediate-mode GUI, which draws nothing and keeps the colour last
// drawn for the player console to show.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Texture : Object
    {
    }

    public enum TextureFormat
    {
        RGB24
    }

    public class Texture2D : Texture
    {
        private readonly Color[,] pixels;

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            pixels = new Color[width, height];
        }

        /// <summary>There is no screen to read from: the pixels stay as they are.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void SetPixel(int x, int y, Color color)
        {
            pixels[x, y] = color;
        }

        public void Apply()
        {
        }
    }

    public class Canvas : Behaviour
    {
    }

    public class Animator : Behaviour
    {
    }

    public struct AnimatorStateInfo
    {
    }

    public static class GUI
    {
        internal static Color? lastDrawn;

        public static Color color { get; set; } = Color.white;

        public static void DrawTexture(Rect position, Texture image)
        {
            lastDrawn = color;
        }
    }

    public static class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}
