/*
 * A plain data record with public fields and no behaviour; other code fills and reads it.
 */
namespace WebInfo
{
    using App;

    public class SubRec
    {
        public uint Id;

        public string Code;

        public string Name;

        public uint SerialNo;

        public ulong RandNo;

        public byte CardType;

        public uint Photo;

        public string Filename;
    }
}
