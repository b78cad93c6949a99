/*
 * Carries four independent true/false flags, one each for left, top, right and bottom.
 */
namespace BrilaTro.Controls
{
    public class IntersectionPosition
    {
        public bool Left { get; set; }
        public bool Top { get; set; }
        public bool Right { get; set; }
        public bool Bottom { get; set; }
    }
}
