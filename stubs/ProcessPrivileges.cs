// Stand-in for the ProcessPrivileges library, which no package registry here serves. The real one
// enables the privilege in the process token until Dispose; this one enables nothing.
using System;
using System.Diagnostics;

namespace ProcessPrivileges
{
	public enum Privilege
	{
		TakeOwnership
	}

	public sealed class PrivilegeEnabler : IDisposable
	{
		public PrivilegeEnabler(Process process, Privilege privilege)
		{
		}

		public void Dispose()
		{
		}
	}
}
