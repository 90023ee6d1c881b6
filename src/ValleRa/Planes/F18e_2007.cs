/*
 * Changes the F18e_2005 years and radar and reuses its textures. SetDefaultEquipment runs again
 * after the base constructor's own call.
 */
namespace ValleRa.Planes
{
	public class F18e_2007 : F18e_2005
	{
		public F18e_2007() : base()
		{
			ShortName = "F-18E_07";
			StartYear = 2007;
			EndYear = 2014;
			HasNvg = true;
			HasIrst = true;
			SharedTextureName = "F-18E_05";
			Description = string.Empty;
			RadarType = "APG-79";
			RadarRange = 194460d;
			RadarSideAngle = 3;

			SetDefaultEquipment();
		}
	}
}
