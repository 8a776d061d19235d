// Stand-in for the HorizontalScrollSnap of Unity UI Extensions (outside code): only the container and
// the per-screen positions that the main menu reads.
using System.Linq;

namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        /// <summary>The RectTransform that scrolls; its children are the screens.</summary>
        public RectTransform ScreensContainer;

        /// <summary>For each screen, the container position that centres it, as its start position centres the first one.</summary>
        public Vector3[] PositionsLevels;

        // The container only moves sideways.
        void Awake()
        {
            Vector3 start = ScreensContainer.localPosition;
            PositionsLevels = Enumerable.Range(0, ScreensContainer.childCount).Select(i => new Vector3(start.x - ScreensContainer.GetChild(i).localPosition.x, start.y, start.z)).ToArray();
        }
    }
}
