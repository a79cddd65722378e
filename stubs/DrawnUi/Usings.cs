// Stand-in for the drawn-UI framework: the MAUI namespaces its files use.
global using Microsoft.Maui;
global using Microsoft.Maui.Controls;
global using Microsoft.Maui.Graphics;
global using Microsoft.Extensions.DependencyInjection;
global using Easing = Microsoft.Maui.Easing;
