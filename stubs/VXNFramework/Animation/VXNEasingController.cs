// Stand-in for VXNFramework's easing helper: our own ease-out step used by the program's slide and
// progress animations.
namespace VXNFramework.Animation
{
    public static class VXNEasingController
    {
        /// <summary>
        /// Returns the next value on the way from current to target: current + (target - current) / amount,
        /// moving at least 1 toward target and never past it. An amount below 1 is treated as 1.
        /// </summary>
        public static int EasingOutController(int current, int target, int amount)
        {
            if (current == target)
            {
                return target;
            }
            if (amount < 1)
            {
                amount = 1;
            }
            long distance = (long)target - current;
            long step = distance / amount;
            if (step == 0)
            {
                step = distance > 0 ? 1 : -1;
            }
            long next = current + step;
            if ((distance > 0 && next > target) || (distance < 0 && next < target))
            {
                next = target;
            }
            return (int)next;
        }
    }
}
