using System;
using System.Globalization;
using System.Resources;

namespace RenraDex {
    static class T {
        
        // The string tables T.resx (empty) and T.<culture>.resx, keyed by the English text.
        static readonly ResourceManager Translations = new ResourceManager(typeof(T));
        
        /// <summary>
        /// Translates the English text into the current UI language, or returns the text itself
        /// when there is no translation.
        /// </summary>
        public static string _(string text) {
            return Translations.GetString(text, CultureInfo.CurrentUICulture) ?? text;
        }
        
    }
    
}
