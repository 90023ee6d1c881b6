/*
 * An abstract base with step-size constants and completion hooks for subclasses. The constructor
 * zeroes the two float counters, whose setters are open only to subclasses.
 */
namespace ValleRa
{
	public abstract class Protocol
	{
		public const int SMALLSTEP = 4;
		public const int MEDIUMSTEP = 4;
		public const int PAGESKIP = 5;
		public const int CONTROLSTEP = 6;
		public const int MODCUTOFF = 7;

		public abstract bool hasCompleted();
		public abstract void SetComplete();
		public abstract int getPagestepType();
		
		public Protocol()
		{
			mod_cut_off_count = 0;
			mod_control_skip = 0;
		}
		
		public bool hasPassedThrough { get; protected set; }
		public float mod_cut_off_count { get; protected set; }
		public float mod_control_skip { get; protected set; }
		
		public virtual void SetPagePassTrys() { }
	}
}
