/*
 * Holds a key code string and its display text, each behind a plain get/set property with no
 * checks.
 */
namespace HID_SIMPLE.CLS
{
    public class KeyValue
    {
        private string keyCodeData;

        public string KeyCodeData
        {
            get { return keyCodeData; }
            set { keyCodeData = value; }
        }

        private string keyText;

        public string KeyText
        {
            get { return keyText; }
            set { keyText = value; }
        }
    }
}
