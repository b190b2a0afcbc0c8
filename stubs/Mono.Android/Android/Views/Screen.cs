// Stand-in only (no Android counterpart): the phone screen. Frame runs a layout pass over a view tree at 1080x1920 and
// draws what is drawn with a Canvas (RecyclerView item decorations); Describe prints the visible views as text.
using System.Text;
using Android.Content.Res;
using AndroidX.RecyclerView.Widget;

namespace Android.Views
{
    public static partial class Screen
    {
        public const int Width = 1080;
        public const int Height = 1920;

        /// <summary>Lays the tree out to fill the screen, then draws every visible RecyclerView's decorations.</summary>
        public static void Frame(View root)
        {
            if (root == null)
                return;
            root.Measure(Width, Height, Width, Height);
            root.Layout(0, 0);
            Draw(root);
        }

        static void Draw(View view)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            if (view is RecyclerView recyclerView)
                recyclerView.Draw();
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                    Draw(group.GetChildAt(i));
            }
        }

        /// <summary>
        /// One line per visible view, indented by depth: id name, class, screen bounds, then text, image, progress,
        /// background, state; a RecyclerView's lines are followed by what its last frame drew.
        /// </summary>
        public static string Describe(View root)
        {
            var text = new StringBuilder();
            if (root != null)
                Describe(root, 0, 0, 0, text);
            return text.ToString();
        }

        static void Describe(View view, int depth, float parentX, float parentY, StringBuilder text)
        {
            if (view.Visibility == ViewStates.Gone)
                return;
            var x = parentX + view.Left + view.TranslationX;
            var y = parentY + view.Top + view.TranslationY;
            text.Append(' ', depth * 2);
            if (view.Id != View.NoId && Resources.App != null)
            {
                string name;
                try
                {
                    name = Resources.App.GetResourceEntryName(view.Id);
                }
                catch (Resources.NotFoundException)
                {
                    name = "#" + view.Id;
                }
                text.Append(name).Append(' ');
            }
            text.Append(view.GetType().Name);
            text.Append($" [{(int)x},{(int)y}][{(int)x + view.Width},{(int)y + view.Height}]");
            text.Append(view.DescribeContent());
            if (view.Background != null)
                text.Append(" background=").Append(view.Background.Describe());
            if (view.Visibility == ViewStates.Invisible)
                text.Append(" invisible");
            if (view.TranslationX != 0 || view.TranslationY != 0)
                text.Append($" moved ({view.TranslationX},{view.TranslationY})");
            if (view.Animation != null && view.Animation.IsRunning)
                text.Append(" animating ").Append(view.Animation);
            text.AppendLine();
            if (view.Visibility != ViewStates.Visible)
                return;
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                    Describe(group.GetChildAt(i), depth + 1, x, y, text);
            }
            if (view is RecyclerView recyclerView && recyclerView.LastCanvas != null)
            {
                foreach (var drawn in recyclerView.LastCanvas.Drawn)
                    text.Append(' ', depth * 2 + 2).Append("drawn: ").AppendLine(drawn);
            }
        }
    }
}
