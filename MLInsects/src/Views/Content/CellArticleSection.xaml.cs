/*
 * An article section cell whose toggle handler sends an open_article analytics event, tagged with
 * the article id, when the section expands.
 */
using MLInsects.Services.GoogleAnalytics;
using MLInsects.Views.Controls;
using RenleVik.ApiClient;

namespace MLInsects.Views.Content;

public partial class CellArticleSection : FastCellArticle
{
    public CellArticleSection()
    {
        InitializeComponent();
    }

    void Toggled(object sender, bool e)
    {
        // Collapsing the section, or a binding context that is not an ArticleSectionDto, logs
        // nothing.
        if (BindingContext is ArticleSectionDto item
            && e) //user expanded!
        {
            App.Singletons.Analytics.Log(AnalyticEvents.open_article, new()
            {
                {"article_id", item.Id}
            });
        }
    }
}
