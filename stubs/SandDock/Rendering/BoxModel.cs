// Stand-in for SandDock's BoxModel: the size of a painted element and the room around and inside it.
using System.Windows.Forms;

namespace TD.SandDock.Rendering
{
    public class BoxModel
    {
        public BoxModel(int width, int height,
            int marginLeft, int marginTop, int marginRight, int marginBottom,
            int paddingLeft, int paddingTop, int paddingRight, int paddingBottom)
        {
            Width = width;
            Height = height;
            Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);
            Padding = new Padding(paddingLeft, paddingTop, paddingRight, paddingBottom);
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>Room between the element's edge and its contents.</summary>
        public Padding Margin { get; private set; }

        /// <summary>Further room around the contents, inside the margin.</summary>
        public Padding Padding { get; private set; }
    }
}
