// Stand-in for the drawn-UI framework's enums (the values this repo uses).
namespace DrawnUi.Maui.Draw;

public enum LayoutType { Absolute, Column, Row, Grid, Wrap }

public enum SkiaCacheType { None, Operations, OperationsFull, Image, ImageComposite, ImageDoubleBuffered, ImageRecycled }

public enum ShapeType { Rectangle, Circle, RoundedSquare }

public enum TransformAspect { None, AspectCover, AspectFill, AspectFit, AspectFitFill, Cover, FitFill }

public enum SkiaTouchAnimation { None, Ripple, Bounce, Transform }

public enum GradientType { None, Linear }

public enum SkiaImageEffect { None, Blur, SpecialBlack, SpecialWhiteBlackTint, SpecialWhiteBlackNoTint }

public enum AutoSizeType { None, FitFillHorizontal }

public enum DrawTextAlignment { Start, Center, End, FillWords }

public enum RecyclingTemplate { Disabled, Enabled }

public enum VirtualisationType { Disabled, Enabled }

public enum FontWeight { Thin = 100, Light = 300, Regular = 400, Medium = 500, SemiBold = 600, Bold = 700, ExtraBold = 800, Black = 900 }
