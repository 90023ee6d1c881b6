using ValleRa.Math;

namespace ValleRa.Physics
{
    /// <summary>
    /// A body's frame as a decoy is launched from it.
    /// </summary>
    public class RigidBody
    {
        public Vector3D position;
        public Vector3D velocity;
    }
}
