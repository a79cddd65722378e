/*
 * Fetches a page's HTML itself, rewrites size values in the text and shows the result as an inline
 * HTML source. LoadAndModifyContent downloads with a new HttpClient, passes the text through
 * ModifyHtml, then sets Source on the main thread. Failures are logged, not thrown.
 */
using DrawnUi.Maui.Draw;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace MLInsects.Views;

public class CustomWebView : WebView
{
    public CustomWebView()
    {
    }

    private void InjectJavaScript(WebView webView)
    {
        string script = @"
    (function() {
        // Replace pt with px in inline styles within the head
        var styles = document.querySelectorAll('style');
        styles.forEach(function(style) {
            if (style.innerHTML) {
                style.innerHTML = style.innerHTML.replace(/([0-9]+)pt/g, '$1px');
            }
        });
    })();
    ";

        // The script turns each number followed by pt inside style elements into px, so 12pt
        // becomes 12px.
        webView.Eval(script);
    }

    public async void LoadAndModifyContent(string url)
    {
        try
        {
            using (HttpClient client = new HttpClient())
            {
                // Fetch the HTML content from the URL
                string htmlContent = await client.GetStringAsync(url);

                // Preprocess the HTML to adjust sizes
                string modifiedContent = ModifyHtml(htmlContent);

                // Load the modified content into the WebView
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.Source = new HtmlWebViewSource
                    {
                        Html = modifiedContent
                    };
                });
            }
        }
        catch (Exception e)
        {
            // Because the method is async void, an exception not caught here would escape to the
            // synchronization context.
            Super.Log(e, "LoadAndModifyContent");
        }
    }

    private string ModifyHtml(string htmlContent)
    {
        // Shrink 72pt sizes to 2pt and widen 90% to 100%
        string modifiedHtml = Regex.Replace(htmlContent, "72pt", "2pt");
        // This is a plain substring swap, so width:90% becomes width:100%, and 190% becomes 1100%.
        modifiedHtml = modifiedHtml.Replace("90%", "100%");

        return modifiedHtml;

    }
}
