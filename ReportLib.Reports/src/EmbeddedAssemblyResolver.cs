/*
 * Supplies an assembly stored inside this assembly's resources whenever the AppDomain asks for a
 * manifest resource it cannot find. Register hooks OnResourceResolve once. The first lookup opens
 * the resource named by nameDecoder(89), reads a list of resource names and the assembly bytes,
 * and caches both in static fields under syncRoot. Later lookups only compare the requested name
 * against that list and return the cached assembly on an exact match.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;

internal class EmbeddedAssemblyResolver
{
    private static Assembly resourceAssembly;

    private static object syncRoot;

    private static int registered;

    private static string[] resourceNames;

    private static EmbeddedAssemblyResolver.NameDecoder nameDecoder;

    static EmbeddedAssemblyResolver()
    {
        syncRoot = new object();
        nameDecoder = new EmbeddedAssemblyResolver.NameDecoder(EmbeddedAssemblyResolver.DecodeResourceName);
    }

    /// <summary>
    /// The flag is tested both outside and inside the lock, so concurrent callers add the handler
    /// only once, and a thread that waited for the lock does not add it again.
    /// </summary>
    public static void Register()
    {
        if (registered == 0)
        {
            Monitor.Enter(syncRoot);
            try
            {
                if (registered == 0)
                {
                    AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(EmbeddedAssemblyResolver.OnResourceResolve);
                    registered = 1;
                }
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }
        }
    }

    /// <summary>
    /// XORs each character of a fixed string with 'i' and then with xorNumber, so the same number
    /// always gives the same name; FindAssembly always passes 89.
    /// </summary>
    public static string DecodeResourceName(int xorNumber)
    {
        char[] array = "veb`".ToCharArray();
        int num = array.Length;
        while ((num -= 1) >= 0)
        {
            array[num] = (char)(array[num] ^ 'i' ^ xorNumber);
        }
        return new string(array);
    }

    public static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
    {
        return EmbeddedAssemblyResolver.FindAssembly(args.Name);
    }

    /// <summary>
    /// Any exception while loading is swallowed. If the resource is missing, resourceNames stays
    /// null, so every later call takes the lock, tries again and returns null. Name matching uses
    /// ==, which is ordinal and case-sensitive.
    /// </summary>
    private static Assembly FindAssembly(string name)
    {
        if (EmbeddedAssemblyResolver.resourceNames == null)
        {
            Monitor.Enter(syncRoot);
            try
            {
                if (EmbeddedAssemblyResolver.resourceNames == null)
                {
                    Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(EmbeddedAssemblyResolver.nameDecoder(89));
                    if (manifestResourceStream != null)
                    {
                        EmbeddedAssemblyResolver.resourceAssembly = EmbeddedAssemblyResolver.LoadAssembly(manifestResourceStream);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }
        }
        string[] array = EmbeddedAssemblyResolver.resourceNames;
        if (array != null)
        {
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                if (name == text)
                {
                    return EmbeddedAssemblyResolver.resourceAssembly;
                }
            }
        }
        return null;
    }

	/// <summary>
	/// Reads an XOR-keyed count, then that many strings with every character XOR-ed with 3722, then
	/// an XOR-keyed byte length and that many bytes, which Assembly.Load turns into the assembly.
	/// The names are stored before the bytes are read, so a failure after that point leaves the
	/// names set but resourceAssembly null.
	/// </summary>
	private static Assembly LoadAssembly(Stream loadRead)
	{
		BinaryReader binaryReader = new BinaryReader((Stream)aj.jk(loadRead));
		int count = binaryReader.ReadInt32() ^ 130920556;
		string[] array = new string[count];
		for (int num = 0; num < count; num++)
		{
			string text = binaryReader.ReadString();
			char[] array2 = new char[text.Length];
			for (int num4 = 0; num4 < array2.Length; num4++)
			{
				array2[num4] = (char)(text[num4] ^ 3722);
			}
			array[num] = new string(array2);
		}
		EmbeddedAssemblyResolver.resourceNames = array;
		int length = binaryReader.ReadInt32() ^ 1121639919;
		byte[] buffer = new byte[length];
		binaryReader.Read(buffer, 0, length);
		return Assembly.Load(buffer);
	}

    private delegate string NameDecoder(int xorNumber);
}
