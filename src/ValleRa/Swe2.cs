/*
 * Declares a class whose only member is a private string constant.
 */
using UnityEngine;

namespace ValleRa
{
	public class Swe2
	{
		private const string sk = "17401";
	}
}
