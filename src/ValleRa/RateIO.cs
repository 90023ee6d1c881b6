/*
 * Moves a point on the 480 by 320 layout toward a target in a straight line at a fixed speed:
 * UpdateTarget sets where to go, each SetDelta call advances one frame's distance, and HasArrived
 * reports when the point sits on the target.
 */
namespace ValleRa
{
    /// <summary>
    /// Moves a current position toward a target at a steady speed (layout units per second).
    /// </summary>
    public class RateIO
    {
        public struct ItemInfo
        {
            public float coord0;
            public float coord1;
        }

        private ItemInfo current;
        private ItemInfo target;
        private float speed;
        private readonly float defaultSpeed;

        public RateIO(ItemInfo start, float speed)
        {
            current = start;
            target = start;
            this.speed = speed;
            defaultSpeed = speed;
        }

        public void UpdateTarget(ItemInfo newTarget)
        {
            target = newTarget;
        }

        public void SetCurrent(ItemInfo newCurrent)
        {
            current = newCurrent;
        }

        public ItemInfo GetCurrent()
        {
            return current;
        }

        /// <summary>
        /// Exact float equality holds because SetDelta copies the target once it is within one
        /// step.
        /// </summary>
        public bool HasArrived()
        {
            return current.coord0 == target.coord0 && current.coord1 == target.coord1;
        }

        /// <summary>
        /// Advances by the given seconds, stopping on the target.
        /// </summary>
        public void SetDelta(float seconds)
        {
            float dx = target.coord0 - current.coord0;
            float dy = target.coord1 - current.coord1;
            float distance = (float)System.Math.Sqrt(dx * dx + dy * dy);
            float step = speed * seconds;
            // At 800 per second and 1/60 s the step is about 13.3: a distance of 10 snaps to the
            // target, while 100 moves 13.3 along the line. A zero distance also snaps, so the
            // division below never divides by zero.
            if (distance <= step)
            {
                current = target;
            }
            else
            {
                current.coord0 += dx * step / distance;
                current.coord1 += dy * step / distance;
            }
        }

        public void DefaultBackSpeed()
        {
            speed = defaultSpeed;
        }
    }
}
