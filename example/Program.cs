/*
 * Builds a small window where a language list and an OK button feed a settings object, and logs
 * each change of that setting to the console. Clicking OK copies the list's selected index into
 * Settings.CultureIndex, whose setter goes through the base class's change notification, and the
 * handler prints the old and new value it receives.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using RenraDex;
using Serial;

namespace Example {
    
    class Settings : NotificationObject {
        /// <summary>
        /// Starts at -1, so a first click with an index of 0 or above differs from it and is
        /// logged.
        /// </summary>
        int _CultureIndex = -1;
        public int CultureIndex {
            get { return _CultureIndex; }
            set { SetAndRaisePropertyChanged(ref _CultureIndex, value, nameof(CultureIndex)); }
        }
    }
    
    static class Program {
        
        [STAThread]
        static void Main() {
            var settings = new Settings();
            settings.PropertyChanged += (sender, e) => {
                // The cast assumes every event from this object carries
                // PropertyChangedEventArgsEx; a plain PropertyChangedEventArgs would throw
                // InvalidCastException here.
                var args = (PropertyChangedEventArgsEx)e;
                Console.WriteLine("{0}: {1} -> {2}", args.PropertyName, args.OldValue, args.NewValue);
            };
            var languages = new SelectLanguageControl { Dock = DockStyle.Fill };
            // The leading null becomes the system default entry, so index 0 means the default and
            // 1 to 3 pick en-US, de-DE and fr-FR.
            languages.SupportedCultures = new CultureInfo[] {
                null, new CultureInfo("en-US"), new CultureInfo("de-DE"), new CultureInfo("fr-FR")
            };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (sender, e) => settings.CultureIndex = languages.SelectedCultureIndex;
            var form = new Form { Text = "Example", ClientSize = languages.Size };
            form.Controls.Add(languages);
            form.Controls.Add(ok);
            Application.Run(form);
        }
        
    }
    
}
