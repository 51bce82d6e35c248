/*
 * Declares two combinable bit flags; setting both gives 3, and 0 has no name.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region TrackingPolicy enum

	[Flags]
	public enum TrackingPolicy
	{
		TrackingUnchanged = 0x1,

		TrackingChanged = 0x2
	}

	#endregion
	
} // end namespace
