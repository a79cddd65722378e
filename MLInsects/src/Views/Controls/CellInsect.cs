/*
 * Draws one list cell for an insect or a collection entry. ApplyContext reads the cell's
 * BindingContext and uses the views that FindViews resolved by name to fill the family label, tint
 * the family badge from the item's first listed color name and print the update date. Color names
 * are matched against the static ColorLookup table after lowercasing. A tap is wrapped in a
 * SkiaTouchResultContext and handed to CommandTapped, and when no command is bound every gesture
 * goes to the base cell.
 */
using NorvoNia.Maui.Gestures;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MLInsects.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace MLInsects.Views.Controls
{
    /// <summary>
    /// Both InsectItem and CollectionItem contexts are handled; with any other BindingContext the
    /// three child views are left untouched and only the base cell applies the context.
    /// </summary>
    public class CellInsect : FastCellWithBanner
    {
        /// <summary>
        /// Handles only the Tapped result itself, and only while CommandTapped is bound; returning
        /// this without calling the base method means the base cell never sees that tap, while
        /// every other gesture type, or a tap with no command, goes to base.ProcessGestures with
        /// the same arguments.
        /// </summary>
        public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
        {
            if (args.Type == TouchActionResult.Tapped)
            {
                if (this.CommandTapped != null)
                {
                    // The command receives the cell, its current BindingContext, the raw touch
                    // event and the action type in one object, so a single command bound to many
                    // cells can tell which item was tapped.
                    SkiaTouchResultContext context = new SkiaTouchResultContext
                    {
                        Control = this,
                        Context = this.BindingContext,
                        TouchArgs = args.Event,
                        TouchAction = args.Type,
                    };
                    this.CommandTapped.Execute(context);
                    return this;
                }
            }

            return base.ProcessGestures(args, apply);
        }

        /// <summary>
        /// Defaults to null and binds one-way from source to cell; while it is null, taps are not
        /// consumed here.
        /// </summary>
        public static readonly BindableProperty CommandTappedProperty = BindableProperty.Create(
            nameof(CommandTapped),
            typeof(ICommand),
            typeof(CellInsect), null,
            BindingMode.OneWay);

        public ICommand CommandTapped
        {
            get { return (ICommand)GetValue(CommandTappedProperty); }
            set { SetValue(CommandTappedProperty, value); }
        }

        /// <summary>
        /// Child views looked up by name in FindViews; each stays null when the cell's layout has
        /// no view of that name, and ApplyContext checks for null before touching ShapeFamily or
        /// LabelDate.
        /// </summary>
        protected SkiaLabel LabelFamily;
        protected SkiaShape ShapeFamily;
        protected SkiaLabel LabelDate;

        /// <summary>
        /// Runs the base lookup first, then fills each field only while it is still null, so a view
        /// found once is kept on later calls instead of being searched for again; nameof ties each
        /// lookup to the field's name, so renaming a field changes the name the layout must use.
        /// </summary>
        protected override void FindViews()
        {
            base.FindViews();
            if (LabelFamily == null)
            {
                LabelFamily = FindView<SkiaLabel>(nameof(LabelFamily));
            }
            if (ShapeFamily == null)
            {
                ShapeFamily = FindView<SkiaShape>(nameof(ShapeFamily));
            }
            if (LabelDate == null)
            {
                LabelDate = FindView<SkiaLabel>(nameof(LabelDate));
            }
        }

        /// <summary>
        /// Copies the bound model into the child views, then lets the base cell apply the context
        /// and returns its result. The two branches take the same steps with small differences: an
        /// insect whose first color is missing, unknown or transparent gets dark grey, a collection
        /// entry whose first color is missing or unknown gets teal, and only the collection branch
        /// also sets LabelFamily.IsVisible.
        /// </summary>
        protected override bool ApplyContext()
        {
            // Set once a color from ColorLookup has been applied, so the fallback color below is
            // written only when no lookup succeeded.
            var alreadyAppliedColor = false;
            if (this.BindingContext is MLInsects.Models.InsectItem item)
            {
                // The badge is shown only when Family is non-empty; with a null or empty Family
                // this stays false and the badge is hidden below, while the label keeps whatever
                // text it had before.
                var visible = false;
                if (ShapeFamily != null || LabelFamily != null)
                {
                    if (!string.IsNullOrEmpty(item.Family))
                    {
                        visible = true;
                        LabelFamily.Text = item.Family;

                        if (ShapeFamily != null)
                        {
                            if (item.Colors != null)
                            {
                                // Only the first listed color counts; an empty list yields null
                                // and leads to the fallback.
                                string firstColor = item.Colors.FirstOrDefault();

                                // Lowercasing is needed because ColorLookup uses the default
                                // case-sensitive comparer and all its keys are lowercase: "Blue"
                                // becomes "blue" and maps to (0, 0, 255, 255), while a name not in
                                // the table, such as "bluish", fails TryGetValue and leaves the
                                // dark grey fallback.
                                if (firstColor != null &&
                                    ColorLookup.TryGetValue(firstColor.ToLower(), out Color color) &&
                                    color != Colors.Transparent)
                                {
                                    ShapeFamily.BackgroundColor = color;

                                    alreadyAppliedColor = true;
                                }
                            }
                            if (!alreadyAppliedColor)
                            {
                                ShapeFamily.BackgroundColor = Colors.DarkGrey;
                            }
                        }
                    }
                    // Written after the family check, so whenever ShapeFamily exists its
                    // visibility follows the current item's Family.
                    if (ShapeFamily != null)
                        ShapeFamily.IsVisible = visible;
                }

                if (LabelDate != null)
                {
                    // UpdatedAt goes through ToLocalTime before being formatted as two-digit day,
                    // two-digit month and four-digit year separated by dots, so the day shown can
                    // differ from the stored one near midnight.
                    LabelDate.Text = $"{item.UpdatedAt.ToLocalTime():dd.MM.yyyy}";

                }
            }
            else if (this.BindingContext is MLInsects.Models.CollectionItem collectionItem)
            {
                // Same steps as the insect branch, but here the family label is hidden together
                // with the badge when Family is null or empty.
                var visible = false;
                if (ShapeFamily != null || LabelFamily != null)
                {
                    if (!string.IsNullOrEmpty(collectionItem.Family))
                    {
                        visible = true;
                        LabelFamily.Text = collectionItem.Family;

                        if (ShapeFamily != null && collectionItem.Colors != null)
                        {
                            string firstColor = collectionItem.Colors.FirstOrDefault();
                            if (firstColor != null &&
                                ColorLookup.TryGetValue(firstColor.ToLower(), out Color color))
                            {
                                ShapeFamily.BackgroundColor = color;
                                alreadyAppliedColor = true;
                            }
                        }
                        // Teal is the fallback when the first color is missing or not in the
                        // table; the ShapeFamily null test is repeated because this check sits
                        // outside the color block.
                        if (!alreadyAppliedColor && ShapeFamily != null)
                        {
                            ShapeFamily.BackgroundColor = Colors.Teal;
                        }
                    }
                    if (ShapeFamily != null)
                        ShapeFamily.IsVisible = visible;
                    if (LabelFamily != null)
                        LabelFamily.IsVisible = visible;
                }

                if (LabelDate != null)
                {
                    LabelDate.Text = $"{collectionItem.UpdatedAt.ToLocalTime():dd.MM.yyyy}";
                }
            }

            // The base call runs after the views are filled, for both model types and for any
            // other context.
            return base.ApplyContext();
        }

        /// <summary>
        /// Maps lowercase color names to fully opaque colors, with alpha 255 in every entry; some
        /// names share a value, for example "aqua" and "cyan" both give (0, 255, 255). Being public
        /// and static, one table serves every cell.
        /// </summary>
        public static readonly Dictionary<string, Color> ColorLookup = new Dictionary<string, Color>
        {
            { "aliceblue", Color.FromRgba(240, 248, 255, 255) },
            { "antiquewhite", Color.FromRgba(250, 235, 215, 255) },
            { "aqua", Color.FromRgba(0, 255, 255, 255) },
            { "aquamarine", Color.FromRgba(127, 255, 212, 255) },
            { "azure", Color.FromRgba(240, 255, 255, 255) },
            { "beige", Color.FromRgba(245, 245, 220, 255) },
            { "bisque", Color.FromRgba(255, 228, 196, 255) },
            { "black", Color.FromRgba(0, 0, 0, 255) },
            { "blanchedalmond", Color.FromRgba(255, 235, 205, 255) },
            { "blue", Color.FromRgba(0, 0, 255, 255) },
            { "blueviolet", Color.FromRgba(138, 43, 226, 255) },
            { "brown", Color.FromRgba(165, 42, 42, 255) },
            { "burlywood", Color.FromRgba(222, 184, 135, 255) },
            { "cadetblue", Color.FromRgba(95, 158, 160, 255) },
            { "chartreuse", Color.FromRgba(127, 255, 0, 255) },
            { "chocolate", Color.FromRgba(210, 105, 30, 255) },
            { "coral", Color.FromRgba(255, 127, 80, 255) },
            { "cornflowerblue", Color.FromRgba(100, 149, 237, 255) },
            { "cornsilk", Color.FromRgba(255, 248, 220, 255) },
            { "crimson", Color.FromRgba(220, 20, 60, 255) },
            { "cyan", Color.FromRgba(0, 255, 255, 255) },
            { "darkblue", Color.FromRgba(0, 0, 139, 255) },
            { "darkcyan", Color.FromRgba(0, 139, 139, 255) },
            { "darkgoldenrod", Color.FromRgba(184, 134, 11, 255) },
            { "darkgray", Color.FromRgba(169, 169, 169, 255) },
            { "darkgreen", Color.FromRgba(0, 100, 0, 255) },
            { "darkkhaki", Color.FromRgba(189, 183, 107, 255) },
            { "darkmagenta", Color.FromRgba(139, 0, 139, 255) },
            { "darkolivegreen", Color.FromRgba(85, 107, 47, 255) },
            { "darkorange", Color.FromRgba(255, 140, 0, 255) },
            { "darkorchid", Color.FromRgba(153, 50, 204, 255) },
            { "darkred", Color.FromRgba(139, 0, 0, 255) },
            { "darksalmon", Color.FromRgba(233, 150, 122, 255) },
            { "darkseagreen", Color.FromRgba(143, 188, 143, 255) },
            { "darkslateblue", Color.FromRgba(72, 61, 139, 255) },
            { "darkslategray", Color.FromRgba(47, 79, 79, 255) },
            { "darkturquoise", Color.FromRgba(0, 206, 209, 255) },
            { "darkviolet", Color.FromRgba(148, 0, 211, 255) },
            { "deeppink", Color.FromRgba(255, 20, 147, 255) },
            { "deepskyblue", Color.FromRgba(0, 191, 255, 255) },
            { "dimgray", Color.FromRgba(105, 105, 105, 255) },
            { "dodgerblue", Color.FromRgba(30, 144, 255, 255) },
            { "firebrick", Color.FromRgba(178, 34, 34, 255) },
            { "floralwhite", Color.FromRgba(255, 250, 240, 255) },
            { "forestgreen", Color.FromRgba(34, 139, 34, 255) },
            { "fuchsia", Color.FromRgba(255, 0, 255, 255) },
            { "gainsboro", Color.FromRgba(220, 220, 220, 255) },
            { "ghostwhite", Color.FromRgba(248, 248, 255, 255) },
            { "gold", Color.FromRgba(255, 215, 0, 255) },
            { "goldenrod", Color.FromRgba(218, 165, 32, 255) },
            { "gray", Color.FromRgba(128, 128, 128, 255) },
            { "green", Color.FromRgba(0, 128, 0, 255) },
            { "greenyellow", Color.FromRgba(173, 255, 47, 255) },
            { "honeydew", Color.FromRgba(240, 255, 240, 255) },
            { "hotpink", Color.FromRgba(255, 105, 180, 255) },
            { "indianred", Color.FromRgba(205, 92, 92, 255) },
            { "indigo", Color.FromRgba(75, 0, 130, 255) },
            { "ivory", Color.FromRgba(255, 255, 240, 255) },
            { "khaki", Color.FromRgba(240, 230, 140, 255) },
            { "lavender", Color.FromRgba(230, 230, 250, 255) },
            { "lavenderblush", Color.FromRgba(255, 240, 245, 255) },
            { "lawngreen", Color.FromRgba(124, 252, 0, 255) },
            { "lemonchiffon", Color.FromRgba(255, 250, 205, 255) },
            { "lightblue", Color.FromRgba(173, 216, 230, 255) },
            { "lightcoral", Color.FromRgba(240, 128, 128, 255) },
            { "lightcyan", Color.FromRgba(224, 255, 255, 255) },
            { "lightgoldenrodyellow", Color.FromRgba(250, 250, 210, 255) },
            { "lightgray", Color.FromRgba(211, 211, 211, 255) },
            { "lightgreen", Color.FromRgba(144, 238, 144, 255) },
            { "lightpink", Color.FromRgba(255, 182, 193, 255) },
            { "lightsalmon", Color.FromRgba(255, 160, 122, 255) },
            { "lightseagreen", Color.FromRgba(32, 178, 170, 255) },
            { "lightskyblue", Color.FromRgba(135, 206, 250, 255) },
            { "lightslategray", Color.FromRgba(119, 136, 153, 255) },
            { "lightsteelblue", Color.FromRgba(176, 196, 222, 255) },
            { "lightyellow", Color.FromRgba(255, 255, 224, 255) },
            { "lime", Color.FromRgba(0, 255, 0, 255) },
            { "limegreen", Color.FromRgba(50, 205, 50, 255) },
            { "linen", Color.FromRgba(250, 240, 230, 255) },
            { "magenta", Color.FromRgba(255, 0, 255, 255) },
            { "maroon", Color.FromRgba(128, 0, 0, 255) },
            { "mediumaquamarine", Color.FromRgba(102, 205, 170, 255) },
            { "mediumblue", Color.FromRgba(0, 0, 205, 255) },
            { "mediumorchid", Color.FromRgba(186, 85, 211, 255) },
            { "mediumpurple", Color.FromRgba(147, 112, 219, 255) },
            { "mediumseagreen", Color.FromRgba(60, 179, 113, 255) },
            { "mediumslateblue", Color.FromRgba(123, 104, 238, 255) },
            { "mediumspringgreen", Color.FromRgba(0, 250, 154, 255) },
            { "mediumturquoise", Color.FromRgba(72, 209, 204, 255) },
            { "mediumvioletred", Color.FromRgba(199, 21, 133, 255) },
            { "midnightblue", Color.FromRgba(25, 25, 112, 255) },
            { "mintcream", Color.FromRgba(245, 255, 250, 255) },
            { "mistyrose", Color.FromRgba(255, 228, 225, 255) },
            { "moccasin", Color.FromRgba(255, 228, 181, 255) },
            { "navajowhite", Color.FromRgba(255, 222, 173, 255) },
            { "navy", Color.FromRgba(0, 0, 128, 255) },
            { "oldlace", Color.FromRgba(253, 245, 230, 255) },
            { "olive", Color.FromRgba(128, 128, 0, 255) },
            { "olivedrab", Color.FromRgba(107, 142, 35, 255) },
            { "orange", Color.FromRgba(255, 165, 0, 255) },
            { "orangered", Color.FromRgba(255, 69, 0, 255) },
            { "orchid", Color.FromRgba(218, 112, 214, 255) },
            { "palegoldenrod", Color.FromRgba(238, 232, 170, 255) },
            { "palegreen", Color.FromRgba(152, 251, 152, 255) },
            { "paleturquoise", Color.FromRgba(175, 238, 238, 255) },
            { "palevioletred", Color.FromRgba(219, 112, 147, 255) },
            { "papayawhip", Color.FromRgba(255, 239, 213, 255) },
            { "peachpuff", Color.FromRgba(255, 218, 185, 255) },
            { "peru", Color.FromRgba(205, 133, 63, 255) },
            { "pink", Color.FromRgba(255, 192, 203, 255) },
            { "plum", Color.FromRgba(221, 160, 221, 255) },
            { "powderblue", Color.FromRgba(176, 224, 230, 255) },
            { "purple", Color.FromRgba(128, 0, 128, 255) },
            { "rebeccapurple", Color.FromRgba(102, 51, 153, 255) },
            { "red", Color.FromRgba(255, 0, 0, 255) },
            { "rosybrown", Color.FromRgba(188, 143, 143, 255) },
            { "royalblue", Color.FromRgba(65, 105, 225, 255) },
            { "saddlebrown", Color.FromRgba(139, 69, 19, 255) },
            { "salmon", Color.FromRgba(250, 128, 114, 255) },
            { "sandybrown", Color.FromRgba(244, 164, 96, 255) },
            { "seagreen", Color.FromRgba(46, 139, 87, 255) },
            { "seashell", Color.FromRgba(255, 245, 238, 255) },
            { "sienna", Color.FromRgba(160, 82, 45, 255) },
            { "silver", Color.FromRgba(192, 192, 192, 255) },
            { "skyblue", Color.FromRgba(135, 206, 235, 255) },
            { "slateblue", Color.FromRgba(106, 90, 205, 255) },
            { "slategray", Color.FromRgba(112, 128, 144, 255) },
            { "snow", Color.FromRgba(255, 250, 250, 255) },
            { "springgreen", Color.FromRgba(0, 255, 127, 255) },
            { "steelblue", Color.FromRgba(70, 130, 180, 255) },
            { "tan", Color.FromRgba(210, 180, 140, 255) },
            { "teal", Color.FromRgba(0, 128, 128, 255) },
            { "thistle", Color.FromRgba(216, 191, 216, 255) },
            { "tomato", Color.FromRgba(255, 99, 71, 255) },
            { "turquoise", Color.FromRgba(64, 224, 208, 255) },
            { "violet", Color.FromRgba(238, 130, 238, 255) },
            { "wheat", Color.FromRgba(245, 222, 179, 255) },
            { "white", Color.FromRgba(255, 255, 255, 255) },
            { "whitesmoke", Color.FromRgba(245, 245, 245, 255) },
            { "yellow", Color.FromRgba(255, 255, 0, 255) },
            { "yellowgreen", Color.FromRgba(154, 205, 50, 255) }
        };
    }
}
