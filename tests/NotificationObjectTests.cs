/*
 * Checks the change notification of NotificationObject through a small view model whose setters
 * all call SetAndRaisePropertyChanged. One test follows a real change and then a repeat of the
 * same value, checking the setter's return value and the event arguments; the other covers an
 * enum, object identity and null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Serial;
using Xunit;

public class NotificationObjectTests {
    
    class ViewModel : NotificationObject {
        int _Count;
        public bool LastSetChanged;
        public int Count {
            get { return _Count; }
            // Keeps the return value so the tests can see whether the setter treated the value as
            // a change.
            set { LastSetChanged = SetAndRaisePropertyChanged(ref _Count, value, nameof(Count)); }
        }
        DayOfWeek _Day;
        public DayOfWeek Day {
            get { return _Day; }
            set { SetAndRaisePropertyChanged(ref _Day, value, nameof(Day)); }
        }
        object _Tag;
        public object Tag {
            get { return _Tag; }
            set { SetAndRaisePropertyChanged(ref _Tag, value, nameof(Tag)); }
        }
    }
    
    [Fact]
    public void SettingANewValueRaisesTheOldAndNewValue() {
        var model = new ViewModel { Count = 1 };
        var raised = new List<PropertyChangedEventArgsEx>();
        model.PropertyChanged += (sender, e) => {
            // Runs inside the handler, so it shows the field already holds the new value when
            // listeners are called.
            Assert.Equal(2, model.Count);
            raised.Add((PropertyChangedEventArgsEx)e);
        };
        model.Count = 2;
        Assert.True(model.LastSetChanged);
        var args = Assert.Single(raised);
        Assert.Equal("Count", args.PropertyName);
        Assert.Equal(1, args.OldValue);
        Assert.Equal(2, args.NewValue);
        
        // Assigning the equal value again must return false and add no second event.
        model.Count = 2;
        Assert.False(model.LastSetChanged);
        Assert.Single(raised);
    }
    
    [Fact]
    public void ComparisonRules() {
        var model = new ViewModel { Day = DayOfWeek.Friday, Tag = new object() };
        var raised = new List<string>();
        model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
        
        model.Day = DayOfWeek.Friday;
        Assert.Empty(raised);
        
        // A fresh object differs from the stored instance, so exactly one event is expected.
        model.Tag = new object();
        Assert.Equal(new[] { "Tag" }, raised);
        
        model.Tag = null;
        // The first null assignment may raise an event, so the list is cleared to check only the
        // null-to-null case.
        raised.Clear();
        model.Tag = null;
        Assert.Empty(raised);
    }
    
}
