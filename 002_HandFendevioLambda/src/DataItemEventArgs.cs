/*
 * Carries the details of one DataItem change to DataItemChanged handlers: whether a value (値) or
 * an attribute (属性) changed, which field changed, and the text it had before the change.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>イベントの種類</summary>
    public enum EventType
    {
        値,
        属性,
    }

    /// <summary>DataItem の変更イベントの引数</summary>
    public class DataItemEventArgs : EventArgs
    {
        public readonly EventType type;
        public readonly string fieldName;
        /// <summary>変更前の値（属性の変更では変更前の属性名）</summary>
        public readonly string oldValue;

        public DataItemEventArgs(EventType type_, string fieldName_, string oldValue_)
        {
            type = type_;
            fieldName = fieldName_;
            oldValue = oldValue_;
        }
    }
}
