using NorvoNia.Specials;
using DrawnUi.Camera;
using RenleVik.Base;
using MLInsects.Interfaces;
using MLInsects.Models;
using MLInsects.Services;

namespace MLInsects.Views;

public partial class ScreenItemDetails : ScreenLayout
{
}
