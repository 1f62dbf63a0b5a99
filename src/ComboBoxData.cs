/*
 * Holds one combo box entry: a string key, a typed value and a visibility flag, true by default.
 */
namespace Telmevia.Teltevex.Dso.Protocol
{
    public class ComboBoxData<T>
    {
        public string Key { get; set; }
        public T Value { get; set; }
        public bool Visible { get; set; }
        public ComboBoxData(string key, T value, bool visible = true) { Key = key; Value = value; Visible = visible; }
    }
}
