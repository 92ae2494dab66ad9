// Stands in for the game engine's UI package (not on these machines): a toggle, which starts on,
// and an image, which starts white.
namespace UnityEngine.UI
{
    public class Toggle : MonoBehaviour
    {
        public bool isOn = true;
    }

    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }
}
