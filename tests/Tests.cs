/*
 * Checks the native wrappers: the current directory's attributes, then that inserting item 7 at
 * position 0 writes position, ID and text to a file.
 */
#:project ../src/ShellExt.csproj
using System.Diagnostics;
using ShellExt;

Trace.Assert(DllImports.GetFileAttributes(".") == DllImports.FILE_ATTRIBUTE_DIRECTORY);
var path = Path.GetTempFileName();
var mii = new MENUITEMINFO { wID = 7, dwTypeData = "Open" };
using (var file = File.OpenHandle(path, FileMode.Open, FileAccess.Write))
    Trace.Assert(DllImports.InsertMenuItem((uint)file.DangerousGetHandle(), 0, 1, ref mii) == 1);
Trace.Assert(File.ReadAllText(path) == "0 7 Open\n");
File.Delete(path);
