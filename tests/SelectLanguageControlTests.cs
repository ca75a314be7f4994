/*
 * Exercises SelectLanguageControl by reaching its inner ListBox and Label by name and checking the
 * list entries, the two-way link between the list selection and SelectedCultureIndex, and the
 * texts shown under different UI cultures. The tests change the thread's UI culture, so the class
 * saves it on construction and restores it in Dispose, which xUnit calls after each test on its
 * own instance.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using RenraDex;
using Xunit;

public class SelectLanguageControlTests : IDisposable {
    
    readonly CultureInfo savedUICulture = Thread.CurrentThread.CurrentUICulture;
    
    public void Dispose() {
        Thread.CurrentThread.CurrentUICulture = savedUICulture;
    }
    
    static T Child<T>(Control control, string name) where T : Control {
        // Searches all nested children and takes the first match; throws IndexOutOfRangeException
        // if no control has that name, and InvalidCastException if it has another type.
        return (T)control.Controls.Find(name, true)[0];
    }
    
    [Fact]
    public void ListsTheDefaultEntryAndEachCulture() {
        // Fixed to en-US so the default entry is expected in English.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        var fr = new CultureInfo("fr-FR");
        var ja = new CultureInfo("ja-JP");
        using ( var control = new SelectLanguageControl() ) {
            var list = Child<ListBox>(control, "LanguagesListBox");
            control.SupportedCultures = new CultureInfo[] { null, fr, ja };
            Assert.Equal(3, list.Items.Count);
            Assert.Equal("(Use system default language)", list.Items[0].ToString());
            // Entries keep the order of SupportedCultures, with null turned into the default
            // entry.
            Assert.Equal(fr.NativeName + " - " + fr.DisplayName, list.Items[1].ToString());
            Assert.Equal(ja.NativeName + " - " + ja.DisplayName, list.Items[2].ToString());
            
            // Null empties the list and leaves no selection, reported as -1.
            control.SupportedCultures = null;
            Assert.Empty(list.Items);
            Assert.Equal(-1, control.SelectedCultureIndex);
        }
    }
    
    [Fact]
    public void ChoosingAnEntryAndTheIndexFollowEachOther() {
        using ( var control = new SelectLanguageControl() ) {
            var list = Child<ListBox>(control, "LanguagesListBox");
            control.SupportedCultures = new CultureInfo[] { null, new CultureInfo("en-US"), new CultureInfo("de-DE") };
            list.SelectedIndex = 2;
            Assert.Equal(2, control.SelectedCultureIndex);
            control.SelectedCultureIndex = 1;
            Assert.Equal(1, list.SelectedIndex);
            // Index 3 is past the three entries; Assert.Throws demands the exact Exception type,
            // not a subclass.
            Assert.Throws<Exception>(() => control.SelectedCultureIndex = 3);
            // Replacing the cultures drops the earlier selection, even though index 0 still
            // exists.
            control.SupportedCultures = new CultureInfo[] { null };
            Assert.Equal(-1, control.SelectedCultureIndex);
        }
    }
    
    [Fact]
    public void TextsFollowTheUILanguage() {
        AssertTexts("de-DE", "Wählen Sie Ihre bevorzugte Sprache", "(Standardsprache des Systems verwenden)");
        // en-GB is expected to show the English texts.
        AssertTexts("en-GB", "Select your preferred language", "(Use system default language)");
    }
    
    static void AssertTexts(string uiCulture, string label, string defaultEntry) {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCulture);
        using ( var control = new SelectLanguageControl() ) {
            // A single null entry is enough to create the default item whose text is checked.
            control.SupportedCultures = new CultureInfo[] { null };
            Assert.Equal(label, Child<Label>(control, "PreferredLanguageLabel").Text);
            Assert.Equal(defaultEntry, Child<ListBox>(control, "LanguagesListBox").Items[0].ToString());
        }
    }
    
}
