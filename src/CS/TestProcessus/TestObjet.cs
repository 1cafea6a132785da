/*
 * Holds three ulong arrays of 1024 elements, about 24 KB of payload per instance.
 */
namespace TestProcessus
{
    public class testObjet
    {
        const ushort dimensionTableau = 1024;
        public ulong[] tableau1 = new ulong[dimensionTableau];
        public ulong[] tableau2 = new ulong[dimensionTableau];
        public ulong[] tableau3 = new ulong[dimensionTableau];
    }
}
