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
        return (T)control.Controls.Find(name, true)[0];
    }
    
    [Fact]
    public void ListsTheDefaultEntryAndEachCulture() {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        var fr = new CultureInfo("fr-FR");
        var ja = new CultureInfo("ja-JP");
        using ( var control = new SelectLanguageControl() ) {
            var list = Child<ListBox>(control, "LanguagesListBox");
            control.SupportedCultures = new CultureInfo[] { null, fr, ja };
            Assert.Equal(3, list.Items.Count);
            Assert.Equal("(Use system default language)", list.Items[0].ToString());
            Assert.Equal(fr.NativeName + " - " + fr.DisplayName, list.Items[1].ToString());
            Assert.Equal(ja.NativeName + " - " + ja.DisplayName, list.Items[2].ToString());
            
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
            Assert.Throws<Exception>(() => control.SelectedCultureIndex = 3);
        }
    }
    
    [Fact]
    public void TextsFollowTheUILanguage() {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
        using ( var control = new SelectLanguageControl() ) {
            control.SupportedCultures = new CultureInfo[] { null };
            Assert.Equal("Wählen Sie Ihre bevorzugte Sprache", Child<Label>(control, "PreferredLanguageLabel").Text);
            Assert.Equal("(Standardsprache des Systems verwenden)", Child<ListBox>(control, "LanguagesListBox").Items[0].ToString());
        }
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
        using ( var control = new SelectLanguageControl() ) {
            control.SupportedCultures = new CultureInfo[] { null };
            Assert.Equal("Select your preferred language", Child<Label>(control, "PreferredLanguageLabel").Text);
            Assert.Equal("(Use system default language)", Child<ListBox>(control, "LanguagesListBox").Items[0].ToString());
        }
    }
    
}
