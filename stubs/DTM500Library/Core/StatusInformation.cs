// Stand-in for the DTM500 framework library: status entry of a validity check (not the real library).
namespace DRAVEVIO.DTM500.Library
{
    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }
}
