/*
 * Small helpers that write XmlElement attributes as strings or integers and read them back.
 */
using System.Xml;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public static class Useful
    {
        public static void SetStringAttr(XmlElement element, string name, string value)
        {
            element.SetAttribute(name, value);
        }

        public static void SetIntAttr(XmlElement element, string name, int value)
        {
            element.SetAttribute(name, value.ToString());
        }

        public static string GetStringAttr(XmlElement element, string name)
        {
            return element.GetAttribute(name);
        }

        /// <summary>
        /// A missing or non-numeric attribute fails TryParse, so defaultValue is returned.
        /// </summary>
        public static int GetIntAttr(XmlElement element, string name, int defaultValue)
        {
            return int.TryParse(element.GetAttribute(name), out int value) ? value : defaultValue;
        }
    }
}
