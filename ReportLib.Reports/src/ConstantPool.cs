/*
 * Serves int, long, float and double constants by index from four arrays filled once from an
 * embedded manifest resource, and turns byte arrays back into arrays through BinaryFormatter.
 * Every getter goes through ConstantTable.Instance, so the first call to any of them runs the
 * static constructor, which reads the whole table; later calls only index arrays.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

internal class ConstantPool
{
    public static int GetInt32(int index)
    {
        return ConstantPool.ConstantTable.Instance.Int32Values[index];
    }

    public static long GetInt64(int index)
    {
        return ConstantPool.ConstantTable.Instance.Int64Values[index];
    }

    public static float GetSingle(int index)
    {
        return ConstantPool.ConstantTable.Instance.SingleValues[index];
    }

    public static double GetDouble(int index)
    {
        return ConstantPool.ConstantTable.Instance.DoubleValues[index];
    }

    public static Array DeserializeArray(byte[] data)
    {
        return ConstantPool.ConstantTable.Deserialize(data);
    }

    /// <summary>
    /// Builds the resource name at run time by XOR-ing each character of the stored string with
    /// 0x9B, from the last character to the first; the result depends only on that constant string.
    /// </summary>
    public static string GetResourceName()
    {
        char[] array = "öÙÁïÁ".ToCharArray();
        int num = array.Length;
        while ((num -= 1) >= 0)
        {
            array[num] = (char)(array[num] ^ '\u009b');
        }
        return new string(array);
    }

    private class ConstantTable
    {
        /// <summary>
        /// Order matters: resourceName must be set before the instance constructor runs, because
        /// that constructor calls it to open the resource.
        /// </summary>
        static ConstantTable()
        {
            ConstantPool.ConstantTable.resourceName = new ConstantPool.NameProvider(ConstantPool.GetResourceName);
            ConstantPool.ConstantTable.Instance = new ConstantPool.ConstantTable();
        }

        private ConstantTable()
        {
            Stream stream = aj.jk(Assembly.GetExecutingAssembly().GetManifestResourceStream(ConstantPool.ConstantTable.resourceName()));
            this.Load(stream);
        }

        /// <summary>
        /// Each section is a count XOR-ed with its own key, then that many values; ints and longs
        /// carry a key too, while floats and doubles are read as stored. The loops fill from the
        /// highest index down, so for a count of 3 the first value read lands at index 2. A count
        /// of zero or less leaves that array null, and its getter then fails on any index.
        /// </summary>
        private void Load(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            int num = binaryReader.ReadInt32() ^ 1687017541;
            if (num > 0)
            {
                this.Int32Values = new int[num];
                while ((num -= 1) >= 0)
                {
                    this.Int32Values[num] = binaryReader.ReadInt32() ^ 318192310;
                }
            }
            num = binaryReader.ReadInt32() ^ 962084027;
            if (num > 0)
            {
                this.Int64Values = new long[num];
                while ((num -= 1) >= 0)
                {
                    this.Int64Values[num] = binaryReader.ReadInt64() ^ 1325561517L;
                }
            }
            num = binaryReader.ReadInt32() ^ 1710148895;
            if (num > 0)
            {
                this.SingleValues = new float[num];
                while ((num -= 1) >= 0)
                {
                    this.SingleValues[num] = binaryReader.ReadSingle();
                }
            }
            num = binaryReader.ReadInt32() ^ 1043807810;
            if (num > 0)
            {
                this.DoubleValues = new double[num];
                while ((num -= 1) >= 0)
                {
                    this.DoubleValues[num] = binaryReader.ReadDouble();
                }
            }
        }

        /// <summary>
        /// BinaryFormatter reads from the stream that aj.jk returns over the input bytes, and that
        /// stream is disposed even if deserializing throws; the result must be an Array or the cast
        /// throws.
        /// </summary>
        internal static Array Deserialize(byte[] data)
        {
            MemoryStream memoryStream = new MemoryStream(data);
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            Stream stream = aj.jk(memoryStream);
            Array result;
            try
            {
                result = (Array)binaryFormatter.Deserialize(stream);
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }
            return result;
        }

        private static readonly ConstantPool.NameProvider resourceName;

        internal static readonly ConstantPool.ConstantTable Instance;

        internal int[] Int32Values;

        internal long[] Int64Values;

        internal float[] SingleValues;

        internal double[] DoubleValues;
    }

    private delegate string NameProvider();
}
