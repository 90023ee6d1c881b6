using ValleRa.Math;

namespace ValleRa.Physics
{
    /// <summary>
    /// A mass at a point, moved by a constant force.
    /// </summary>
    public class PointMass
    {
        public Vector3D position;
        public Vector3D velocity;

        private double mass = 1;
        private Vector3D constantForce;

        public void SetMass(double mass)
        {
            this.mass = mass;
        }

        public void SetConstantForce(Vector3D force)
        {
            constantForce = force;
        }

        /// <summary>
        /// Advances by the given seconds: the force changes the velocity, then the velocity the
        /// position.
        /// </summary>
        public void Update(double seconds)
        {
            velocity.x += constantForce.x / mass * seconds;
            velocity.y += constantForce.y / mass * seconds;
            velocity.z += constantForce.z / mass * seconds;
            position.x += velocity.x * seconds;
            position.y += velocity.y * seconds;
            position.z += velocity.z * seconds;
        }
    }
}
