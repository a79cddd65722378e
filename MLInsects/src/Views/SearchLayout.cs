/*
 * A search layout that focuses its editor when it appears and its bound view model asks for this,
 * and drops the focus when it disappears. Init must run first to find the editor; until then, both
 * focus changes are skipped.
 */
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Controls;
using MLInsects.ViewModels;
using System;

namespace MLInsects.Views
{
    public class SearchLayout : SkiaLayout
    {
        public SkiaMauiEditor EditorField;

        private void Editor_TextSubmitted(object sender, string e)
        {
            EditorField.IsFocused = false;
        }

        public void Init()
        {
            EditorField = FindView<SkiaMauiEditor>("SearchEntry");
        }


        protected override void OnLayoutChanged()
        {
            base.OnLayoutChanged();
        }

        void ShowKeyboard()
        {
            if (EditorField != null)
            {
                // Nothing happens unless the binding context implements IWithEntry.
                if (this.BindingContext is IWithEntry vm)
                {
                    // Focus is set after a 500 ms delay rather than immediately.
                    if (vm.ShouldAutoFocus())
                        _ = Tasks.StartDelayedAsync(TimeSpan.FromMilliseconds(500), async () =>
                        {
                            EditorField.IsFocused = true;
                        });
                }
            }
        }

        public override void OnAppeared()
        {
            base.OnAppeared();

            // If the layout is not ready yet, this appearance does not focus the editor.
            if (LayoutReady)
            {
                ShowKeyboard();
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            if (EditorField != null)
            {
                // The focus is cleared 10 ms later, not inside this call.
                _ = Tasks.StartDelayedAsync(TimeSpan.FromMilliseconds(10), async () =>
                {
                    EditorField.IsFocused = false;
                });
            }
        }
    }
}
