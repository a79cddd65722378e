namespace MLInsects.Services.GoogleAnalytics;

/// <summary>
/// Analytics event names; the member name is the name sent.
/// </summary>
public enum AnalyticEvents
{
    camera_permission,
    camera_permission_requested,
    camera_screen_shown,
    cancel_subscription_closed,
    cancel_subscription_open_android_instructions,
    cancel_subscription_open_manage_subscriptions,
    cancel_subscription_open_special_offer,
    cancel_subscription_opened,
    cancel_subscription_reason,
    cancel_subscription_what_to_add,
    edit_indetification_shown,
    insect_page_shown,
    instruction_shown,
    open_article,
    paywall_open_url,
    paywall_show,
    playwall_skipped,
    premium_benifits_get_preimum,
    premium_benifits_list_opened,
    premium_benifits_skipped,
    questionnaire_answered,
    questionnaire_shown,
    questionnaire_skipped,
    restore_subscription_failed,
    restore_subscription_success,
    selected_one_time_recognition,
    session_end,
    session_start,
    share_app,
    subscription_purchase_failed,
    subscription_purchase_init
}

/// <summary>
/// Where a screen was opened from, sent as "from" / "navigatedFrom".
/// </summary>
public enum AnalyticsSourceScreen
{
    database,
    insect_page,
    main,
    popular,
    premium_center,
    profile
}

public enum AnalyticsActionItem
{
    less
}

/// <summary>
/// The paywall kinds; remote config maps each name to a billing placement.
/// </summary>
public enum PaywallTypeAndroid
{
    special,
    start,
    matchFoundNew,
    lifetimeWithDiscount,
    subscriptionCancellationOffer
}

/// <summary>
/// The answer to the onboarding question "why did you install the app".
/// </summary>
public enum AnalitycsInstallReason
{
    none,
    buildCollection,
    loveInsects,
    oneTimeRecognition,
    checkingInsectsForPoisonousness
}
