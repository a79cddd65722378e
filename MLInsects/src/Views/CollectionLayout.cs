/*
 * Keeps a MainPageViewModel's collection current from inside a DrawnUi layout. Each layout change
 * asks the model to load the collection if needed. While the layout lives, it also listens on the
 * app messenger's "User" channel and reloads the collection when a "Changed" message arrives. The
 * constructor subscribes and OnDisposing unsubscribes.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views;

public class CollectionLayout : SkiaLayout
{
    public CollectionLayout()
    {
        OnSubscribing(true);
    }

    public override void OnDisposing()
    {
        // Unsubscribing before base disposal stops messages from reaching a disposed layout.
        OnSubscribing(false);
        base.OnDisposing();
    }

    protected override void OnLayoutChanged()
    {
        base.OnLayoutChanged();

        if (BindingContext is ViewModels.MainPageViewModel model)
        {
            model.LoadCollectionIfNeeded();
        }
    }

    public void OnSubscribing(bool subscribe)
    {
        if (subscribe)
        {
            App.Singletons.Messager.Subscribe<string>(this, "User", async (sender, arg) =>
            {
                switch (arg)
                {
                    case "Changed":
                    {
                        if (BindingContext is ViewModels.MainPageViewModel model)
                        {
                            await model.ReloadCollection().ConfigureAwait(false);
                        }
                    }
                        break;
                }
            });
        }
        else
        {
            App.Singletons.Messager.Unsubscribe(this, "User");
        }
    }
}
