using System;
using System.ComponentModel;

/*********************************************************/
// 文件名: NotificationObject.cs
// 文件功能描述: 实现通知消息基类,以及一些消息或属性
//               更改的处理
/*********************************************************/
namespace Serial
{
    /// <summary>
    /// 实现属性变更通知基类
    /// </summary>
    class NotificationObject : INotifyPropertyChanged
    {
        /// <summary>
        /// 属性变更通知事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 设置并通知属性变更
        /// </summary>
        /// <typeparam name="T">属性值类型</typeparam>
        /// <param name="oldValue">属性原值</param>
        /// <param name="value">属性新值</param>
        /// <param name="propertyName">属性名</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool SetAndRaisePropertyChanged<T>(ref T oldValue, T value, string propertyName)
        {
            // Here result is true when the values are equal. A null new value skips the IEquatable
            // check, so null to null raises nothing.
            bool result;
            //这里进行泛型类型断言
            //如果,类型基类实现IEquatable<T>接口，使用其Equals方法进行比较
            //     +该接口已经支持泛型类型，所以效率很高
            if (value is IEquatable<T>)
                result = (value as IEquatable<T>).Equals(oldValue);
            //如果T是值类型(如Enum或可空类型),则使用Object.Equals方法比较
            else if (typeof(T).IsValueType)
                result = Object.Equals(value, oldValue);
            else
                result = ((object)value == (object)oldValue);
            if (!result)
            {
                // Keep the old value before the field is overwritten, because the event arguments
                // must carry both the previous and the new value.
                T previousValue = oldValue;
                oldValue = value;
                // The event is raised only after the field holds the new value.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgsEx(propertyName, previousValue, value));
            }
            // Returns true only when the value was changed.
            return result == false;
        }
    }
}
