/*
 * Adds a builder extension that hooks Android activity creation, so Firebase is initialized each
 * time an activity is created, with that activity as the context.
 */
using Firebase;
using Microsoft.Maui.LifecycleEvents;

namespace MLInsects;

public static class StartupExtensions
{
    static MauiAppBuilder UseFirebase(this MauiAppBuilder builder)
    {
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android => android
                .OnCreate((activity, _) =>
                {
                    FirebaseApp.InitializeApp(activity);
                }));
        });

        return builder;
    }
}
