/*
 * Recursively makes the current Windows user the owner of every subdirectory and file under a
 * fixed root, enabling the take-ownership privilege around each change; the root's own owner is
 * left as is.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using ProcessPrivileges;
using System.Diagnostics;

namespace ChangeOwer
{
	class Program
	{
		static void Main(string[] args)
		{
			ChangeOwners(new DirectoryInfo("D:\\0be698f96b2c9c12d51f1273"));
		}

		static void ChangeOwners(DirectoryInfo di)
		{

			DirectoryInfo[] subDirs = di.GetDirectories();
			for (int i = 0; i < subDirs.Length; i++)
			{
				DirectoryInfo sdi = subDirs[i];
				// The privilege is enabled only for this block and released when it is disposed,
				// once per entry.
				using (var p = new PrivilegeEnabler(Process.GetCurrentProcess(), Privilege.TakeOwnership))
				using (WindowsIdentity id = WindowsIdentity.GetCurrent())
				{
					DirectorySecurity s = new DirectorySecurity();
					s.SetOwner(id.User);
					Directory.SetAccessControl(sdi.FullName, s);
				}
				// Ownership is taken before recursing, so the directory's contents are listed only
				// after the current user owns it.
				ChangeOwners(sdi);
			}
			FileInfo[] files = di.GetFiles();
			for (int i = 0; i < files.Length; i++)
			{
				FileInfo fi = files[i];
				using (var p = new PrivilegeEnabler(Process.GetCurrentProcess(), Privilege.TakeOwnership))
				using (WindowsIdentity id = WindowsIdentity.GetCurrent())
				{
					FileSecurity s = new FileSecurity();
					s.SetOwner(id.User);
					File.SetAccessControl(fi.FullName, s);
				}
			}
		}

	}
}
