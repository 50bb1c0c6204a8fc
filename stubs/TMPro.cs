// Stand-in for Unity's TextMeshPro: the text element and font asset that the font patch touches.
using UnityEngine;

namespace TMPro
{
    public class TMP_FontAsset : Object
    {
    }

    public class TextMeshProUGUI : Object
    {
        public TMP_FontAsset font;

        // Unity calls this on each new text; it does nothing of its own.
        private void Awake()
        {
        }
    }
}
