/*
 * Lets the user change the profile name and avatar stored on App.Instance.User. The name command
 * shows a text prompt prefilled with the current name, saves a non-blank answer in title case,
 * then reloads DisplayName from the user object. The avatar command offers a choice between the
 * camera and a gallery file. Either path writes the image to a temporary jpg file, places it in
 * app data, stores that path as the avatar, saves the user and asks Presentation to refresh. Both
 * commands drop repeated taps through CheckLockAndSet.
 */
using NorvoNia.Maui;
using NorvoNia.Maui.Infrastructure.Models;
using NorvoNia.Specials;
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Resources.Strings;
using MLInsects.Services.GoogleAnalytics;
using SkiaSharp;
using System.Windows.Input;

namespace MLInsects.ViewModels;

public class EditUserProfileViewModel : ProjectViewModel
{
    /// <summary>
    /// Backing field for DisplayName; it mirrors App.Instance.User.Name only as of the last
    /// UpdateName call, not live.
    /// </summary>
    string _DisplayName;

    public EditUserProfileViewModel(NavigationViewModel navModel)
        : base(navModel)
    {
        // Seeds DisplayName from the stored user so the bound view shows the current name from
        // construction on.
        UpdateName();
    }

    /// <summary>
    /// Pulls the name from the shared user object; the edit command calls it after every prompt, so
    /// DisplayName follows the stored value rather than the raw typed text.
    /// </summary>
    void UpdateName()
    {
        DisplayName = App.Instance.User.Name;
    }

    public string DisplayName
    {
        get { return _DisplayName; }
        set
        {
            // Raises PropertyChanged only on a real change, so re-reading an unchanged name in
            // UpdateName triggers no binding update.
            if (_DisplayName != value)
            {
                _DisplayName = value;
                OnPropertyChanged();
            }
        }
    }

    public ICommand CommandEditName
    {
        get
        {
            // The getter builds a new Command on every read, so repeated taps are blocked by a
            // lock keyed by the command name rather than by the Command object.
            return new Command(async () =>
            {
                // Избегаем двойного вызова.
                if (CheckLockAndSet(nameof(CommandEditName), 900))
                {
                    return;
                }

                // Read before the prompt so the dialog opens with the stored name as its initial
                // text.
                var currentValue = App.Instance.User.Name;
                // The prompt is a page dialog, so it is shown from the main thread.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    // Arguments are title, no message, OK and Cancel labels, no placeholder, -1
                    // for no length limit, default keyboard, and the current name as initial
                    // value; Cancel yields null.
                    var value = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayPromptAsync(
                        MLInsects.Resources.Strings.ResStrings.edit_name_placeholde, null,
                        MLInsects.Resources.Strings.ResStrings.BtnOk,
                        MLInsects.Resources.Strings.ResStrings.BtnCancel, null, -1, null, currentValue);
                    // Null from Cancel and blank input both leave the stored name untouched.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // The text goes through ToTitleCase with a space separator before it is
                        // stored, so the saved name may differ from what was typed.
                        value = value.ToTitleCase(" ", false);

                        App.Instance.User.Name = value;
                        App.Instance.SaveUser();
                    }
                    // Runs on every outcome, including cancel, re-syncing DisplayName with the
                    // stored name.
                    UpdateName();
                });
            });
        }
    }


    public ICommand CommandEditAvatar
    {
        get
        {
            return new Command(async () =>
            {

                // Избегаем двойного вызова.
                if (CheckLockAndSet(nameof(CommandEditAvatar), 900))
                {
                    return;
                }

                // Each SelectableAction pairs a label with the action run if the user picks it in
                // the selection shown at the end.
                var options = new List<SelectableAction>();

                options.Add(new SelectableAction()
                {
                    Title = ResStrings.camera_titl,
                    Action = () =>
                    {
                        // The first callback runs when camera permission is granted, the second
                        // when it is denied; in both, a true presented logs
                        // camera_permission_requested first, then the outcome event carries
                        // accepted as true here and false in the second callback.
                        SkiaCamera.CheckPermissions(async (presented) =>
                        {
                            if (presented)
                            {
                                App.Singletons.Analytics.Log(AnalyticEvents.camera_permission_requested);
                            }

                            App.Singletons.Analytics.Log(AnalyticEvents.camera_permission, new Dictionary<string, string>{
                                { "accepted", true.ToString() },
                            });

                            // The camera screen gets its view model from the DI container and
                            // reports the photo back through the callback command passed as a
                            // navigation parameter.
                            var page = new Views.ScreenCameraPhoto(App.Instance.Services.GetService<TakePictureViewModel>());

                            await App.Shell.PushModalAsync(page, false, true, true,
                                new Dictionary<string, object>()
                                {
                                    {
                                        "callback", new Command(async (context) =>
                                        {
                                            // Any other callback argument is ignored and leaves
                                            // the modal open.
                                            if (context is CapturedImage captured)
                                            {
                                                using var bitmap = SKBitmap.FromImage(captured.Image);

                                                // Re-encoded as JPEG at quality 90, whatever form
                                                // the captured image had.
                                                var encoded = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90);

                                                using (var strm = encoded.AsStream())
                                                using (MemoryStream memoryStream = new MemoryStream())
                                                {
                                                    await strm.CopyToAsync(memoryStream);
                                                    memoryStream.Position = 0;

                                                    // Bytes go to a temporary jpg file first;
                                                    // CopyToAppDataDirectory then places it in app data
                                                    // and that path becomes the avatar.
                                                    var tmpFile = await ProjectViewModel.SaveTmpFIle(memoryStream.ToArray(), "jpg");

                                                    var strfile = await CopyToAppDataDirectory(tmpFile);

                                                    App.Instance.User.Avatar = strfile;
                                                    App.Instance.SaveUser();

                                                    // Refreshes views bound to the user once the new
                                                    // avatar path is saved.
                                                    Presentation.UpdateUser();

                                                    // Closes the camera modal only after the avatar has
                                                    // been stored.
                                                    CommandCloseModal.Execute(null);
                                                }
                                            }

                                        })
                                    }
                                });
                        }, (presented) =>
                        {
                            if (presented)
                            {
                                App.Singletons.Analytics.Log(AnalyticEvents.camera_permission_requested);
                            }

                            App.Singletons.Analytics.Log(AnalyticEvents.camera_permission, new Dictionary<string, string>{
                                { "accepted", false.ToString() },
                            });

                        });
                    }
                });

                options.Add(new SelectableAction()
                {
                    Title = ResStrings.upload_from_galler,
                    Action = () =>
                    {

                        // The picker runs from the main thread; any exception is swallowed by the
                        // catch below, leaving the avatar unchanged.
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            try
                            {
                                var options = new PickOptions
                                {
                                    PickerTitle = ResStrings.PleaseChooseImage,
                                };
                                var result = await FilePicker.Default.PickAsync(options);
                                // Null means the picker was dismissed without a choice.
                                if (result != null)
                                {
                                    // Only names ending in jpg, webp, jpeg or png, in any letter
                                    // case, are accepted; other files are ignored without any
                                    // message.
                                    if (result.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase)
                                        || result.FileName.EndsWith("webp", StringComparison.OrdinalIgnoreCase)
                                        || result.FileName.EndsWith("jpeg", StringComparison.OrdinalIgnoreCase)
                                        || result.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                                    {

                                        // Reading and saving run on a thread-pool thread so the
                                        // file copy stays off the UI thread.
                                        await Task.Run(async () =>
                                        {
                                            var stream = File.OpenRead(result.FullPath);

                                            using (MemoryStream memoryStream = new MemoryStream())
                                            {
                                                await stream.CopyToAsync(memoryStream);
                                                memoryStream.Position = 0;

                                                // The bytes are saved unchanged under a jpg
                                                // extension whatever the source format, so a png
                                                // pick becomes a .jpg file holding PNG data.
                                                var tmpFIle = await ProjectViewModel.SaveTmpFIle(memoryStream.ToArray(), "jpg");

                                                // Uses MoveToAppDataDirectory here, where the camera
                                                // path uses CopyToAppDataDirectory.
                                                var strfile = await ProjectViewModel.MoveToAppDataDirectory(tmpFIle);

                                                App.Instance.User.Avatar = strfile;

                                                App.Instance.SaveUser();

                                                Presentation.UpdateUser();
                                            }
                                        }).ConfigureAwait(false);

                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The user canceled or something went wrong
                            }
                        });
                    }
                });


                // Shows the two options; if the selection returns null or something other than a
                // SelectableAction, no action runs.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    var selected = await App.UI.PresentSelection(options, ResStrings.edit_photo_titl);
                    (selected as SelectableAction)?.Action?.Invoke();
                });


            });
        }
    }

}
