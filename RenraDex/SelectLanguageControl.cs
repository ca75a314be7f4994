/*
 * A list box control that shows a set of cultures and tracks which one is chosen. Assigning
 * SupportedCultures rebuilds the items, one per culture, and resets the selection to -1. Assigning
 * SelectedCultureIndex checks the range and moves the list box selection to match. A user's click
 * writes the list box index straight back to the field.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RenraDex {
    public partial class SelectLanguageControl : UserControl {
        
        //--------------------------------------------------------------------
        // CustomCulture

        class CustomCulture {
            public CultureInfo CultureInfo;
            public CustomCulture(CultureInfo cultureInfo) {
                CultureInfo = cultureInfo;
            }
            /// <summary>
            /// The list box shows each item through this text; a null culture entry becomes the
            /// system-default option.
            /// </summary>
            public override string ToString() {
                if ( CultureInfo == null ) {
                    return "(" + T._("Use system default language") + ")";
                }   else    {
                    return string.Format("{0} - {1}", CultureInfo.NativeName, CultureInfo.DisplayName);
                }
            }
        }
    
        public int SelectedCultureIndex {
            get {
                return _SelectedCultureIndex;
            }
            set {
                // Assigning the current value again does nothing, so the list box is not touched.
                if ( value != _SelectedCultureIndex ) {
                    _SelectedCultureIndex = value;
                    OnSelectedCultureIndexChanged();
                }
            }
        }
        
        public CultureInfo[] SupportedCultures {
            get {
                return _SupportedCultures;
            }
            set {
                // This is a reference comparison: reassigning the same array after changing its
                // contents does not rebuild the list.
                if ( value != _SupportedCultures ) {
                    _SupportedCultures = value;
                    OnSupportedCulturesChanged();
                }
            }
        }
        
        public SelectLanguageControl() {
            InitializeComponent();
            // Starts with no selection and an empty array, so range checks work before any
            // assignment.
            _SelectedCultureIndex = -1;
            _SupportedCultures = new CultureInfo[0];
            PreferredLanguageLabel.Text = T._("Select your preferred language");
        }
        
        int _SelectedCultureIndex;
        CultureInfo[] _SupportedCultures;
        
        private void OnSelectedCultureIndexChanged() {
            // An index of -1, or any index while the list is empty, is rejected; the field is
            // first restored from the list box so it stays in step with it.
            if ( _SelectedCultureIndex < 0 || _SelectedCultureIndex >= _SupportedCultures.Length ) {
                _SelectedCultureIndex = LanguagesListBox.SelectedIndex;
                throw new Exception("Supported culture index is out of range.");
            }
            if ( LanguagesListBox.SelectedIndex != _SelectedCultureIndex ) {
                LanguagesListBox.SelectedIndex = _SelectedCultureIndex;
            }
        }
        
        private void OnSupportedCulturesChanged() {
            if ( _SupportedCultures == null ) {
                _SelectedCultureIndex = -1;
                LanguagesListBox.Items.Clear();
                return;
            }
            LanguagesListBox.BeginUpdate();
            LanguagesListBox.Items.Clear();
            // Clearing the items drops any selection, so the stored index is reset to match.
            _SelectedCultureIndex = -1;
            for ( int k = 0 ; k < _SupportedCultures.Length ; k++ ) {
                LanguagesListBox.Items.Add(new CustomCulture(_SupportedCultures[k]));
            }
            LanguagesListBox.EndUpdate();
        }
        
        private void LanguagesListBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Writes the field, not the property, so a user's click does not re-enter the range
            // check and selection push.
            _SelectedCultureIndex = LanguagesListBox.SelectedIndex;
        }
        
    }
    
}
