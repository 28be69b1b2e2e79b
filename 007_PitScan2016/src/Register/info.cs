/*
 * Lists three WMI hardware class names as members of a flags-marked enum.
 */
using System;
using System.Management;

namespace PitScan2016.Register {
	[Flags]
	public enum Information {
		Win32_BaseBoard,
		Win32_Battery,
		Win32_Processor

	}
}
