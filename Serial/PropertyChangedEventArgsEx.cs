using System.ComponentModel;

/*********************************************************/
// 文件名: PropertyChangedEventArgsEx.cs
// 文件功能描述: 属性变更事件参数,携带属性的原值和新值
/*********************************************************/
namespace Serial
{
    /// <summary>
    /// 携带原值和新值的属性变更事件参数
    /// </summary>
    class PropertyChangedEventArgsEx : PropertyChangedEventArgs
    {
        /// <summary>
        /// 属性原值
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// 属性新值
        /// </summary>
        public object NewValue { get; }

        /// <summary>
        /// 构造属性变更事件参数
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="oldValue">属性原值</param>
        /// <param name="newValue">属性新值</param>
        public PropertyChangedEventArgsEx(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
