/*
 * Moves one decoy as a 1-unit point mass under constant gravity for a fixed lifetime, then drops
 * the mass and raises removeNext. The owner calls FixedUpdate each physics step and checks
 * removeNext. GetPosition works only while removeNext is false, because the point mass is set to
 * null on removal.
 */
using UnityEngine;
using ValleRa.Physics;
using ValleRa.Environment;
using ValleRa.Math;

namespace ValleRa
{
    public class DecoyFlightModel
    {
        // Properties
        public bool removeNext { get; private set; }

        // Constant
        public const double LifeTime = 4;
        public const double DragFactor = 0.05;

        // References
        private PointMass pointMass;

        // Private
        private double Timer;

        public DecoyFlightModel(RigidBody InitFrame)
        {
            pointMass = new PointMass();

            pointMass.SetMass(1);

            pointMass.position = InitFrame.position;
            pointMass.velocity = InitFrame.velocity;

            pointMass.SetConstantForce(Gravity.vector);

            Timer = LifeTime;
        }

        // Accessors
        public Vector3D GetPosition()
        {
            return pointMass.position;
        }

        public void FixedUpdate(double DeltaT)
        {
            if (removeNext) return;

            Timer -= DeltaT;
            if (Timer > 0)
            {
                // Drag damps only x and y, leaving the third axis to gravity. With DeltaT 0.02 the
                // factor is 1 - 0.05 * 0.02 = 0.999 per step, and it drops below zero once DeltaT
                // exceeds 20.
                double dragMultiplier = 1 - DragFactor * DeltaT;
                pointMass.velocity.x *= dragMultiplier;
                pointMass.velocity.y *= dragMultiplier;

                pointMass.Update(DeltaT);
            }
            else
            {
                pointMass = null;
                removeNext = true;
            }
        }

    }
}
