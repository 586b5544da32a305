internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive orgx;
    private static Microsoft.SmallBasic.Library.Primitive x;
    private static Microsoft.SmallBasic.Library.Primitive esc;
    private static Microsoft.SmallBasic.Library.Primitive orgy;
    private static Microsoft.SmallBasic.Library.Primitive y;
    private static Microsoft.SmallBasic.Library.Primitive @return;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(mouseclick);
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseMove += new Microsoft.SmallBasic.Library.SmallBasicCallback(mousedrag);
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseUp += new Microsoft.SmallBasic.Library.SmallBasicCallback(mouseup);
        esc = "Escape";
        @return = "Return";
        Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(keydown);
        Microsoft.SmallBasic.Library.GraphicsWindow.KeyUp += new Microsoft.SmallBasic.Library.SmallBasicCallback(keyup);
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    internal static void mouseclick()
    {
        orgx = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        orgy = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
    }

    internal static void mousedrag()
    {
        x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Mouse.IsLeftButtonDown))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(orgx, orgy, x, y);
        }
        else
        {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Mouse.IsRightButtonDown))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
                Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(orgx, orgy, x, y);
            }
        }
    }

    internal static void mouseup()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetColorFromRGB((Microsoft.SmallBasic.Library.Primitive)1d, (Microsoft.SmallBasic.Library.Primitive)3d, (Microsoft.SmallBasic.Library.Primitive)7d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)10d;
    }

    internal static void keydown()
    {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == @return))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("Click the Mouse, or nothing is gonna happen!", "Hey!");
        }
    }

    internal static void keyup()
    {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == esc))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("Leaving so soon?", "Hey!");
        }
    }

    public _SmallBasicProgram()
    { }
}
