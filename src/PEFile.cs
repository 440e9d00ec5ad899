/*
 * Reads the time stamp stored in a Portable Executable file's header. It reads the DOS header,
 * follows its e_lfanew offset to the 32-bit NT headers, checks their signature and turns the
 * stamp, a count of seconds after 1970-01-01 UTC, into local time. If anything throws or either
 * signature fails to match, the file's creation time is returned instead.
 */
namespace ObFontGen
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Fields that can be read from the executable section of a PE File
	/// </summary>
	internal class PEFile
	{
		public static DateTime GetDateTimeStamp(string fileName)
		{

            // source: http://msdn.microsoft.com/en-us/magazine/cc301808.aspx
            try
            {
                using (FileStream dfs = File.OpenRead(fileName))
                {
                    // Get the Dos Header
                    Type DosType = typeof(IMAGE_DOS_HEADER);
                    int Length = Marshal.SizeOf(DosType);
                    byte[] buf = new byte[Length];
                    dfs.Read(buf, 0, Length);
                    // The buffer is pinned only long enough to marshal its bytes into the struct,
                    // and the handle is freed at once.
                    GCHandle Handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
                    Object obj = Marshal.PtrToStructure(Handle.AddrOfPinnedObject(), DosType);
                    Handle.Free();
                    IMAGE_DOS_HEADER dos = (IMAGE_DOS_HEADER)obj;
                    if (dos.e_magic == (ushort)IMAGE_SIGNATURE.DOS)
                    {
                        //Adjust position
                        int PeHeader = (int)dos.e_lfanew - Length;
                        // The stream sits just past the DOS header, so seeking e_lfanew minus its
                        // size from there lands at e_lfanew: with a 64-byte header and e_lfanew of
                        // 128, it moves 64 bytes forward.
                        dfs.Seek(PeHeader, SeekOrigin.Current);

                        //Get the NT Header
                        Type ntType = typeof(IMAGE_NT_HEADERS32);
                        Length = Marshal.SizeOf(ntType);
                        buf = new byte[Length];
                        dfs.Read(buf, 0, Length);

                        Handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
                        obj = Marshal.PtrToStructure(Handle.AddrOfPinnedObject(), ntType);
                        Handle.Free();
                        IMAGE_NT_HEADERS32 ntHeader = (IMAGE_NT_HEADERS32)obj;
                        if (ntHeader.Signature == 0x00004550)
                        {
                            // The stamp is taken as UTC seconds after the Unix epoch and then
                            // converted to local time.
                            return TimeZone.CurrentTimeZone.ToLocalTime((new DateTime(1970, 1, 1, 0, 0, 0, 0)).AddSeconds(ntHeader.FileHeader.TimeDateStamp));
                        }
                    }
                }
            }
            catch (Exception) { }
            return File.GetCreationTime(fileName);


		}
	}
}
