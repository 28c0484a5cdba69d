/*
 * A mutable key/value pair for lists and combo boxes: the combo shows the value's text while the
 * key travels with the item.
 */
namespace BrideDex.Dev
{
    /// <summary>
    /// 键值对
    /// </summary>
    public class KeyValuePairEx<TKey, TValue>
    {
        public KeyValuePairEx(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }

        /// <summary>
        /// 在下拉框中显示值
        /// </summary>
        public override string ToString()
        {
            // A null Value shows as an empty string.
            return System.Convert.ToString(Value);
        }
    }
}
