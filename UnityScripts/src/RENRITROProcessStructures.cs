/*
 * Packed layout of four process ids read from shared memory; zero marks an empty slot.
 */
using System.Runtime.InteropServices;

public class RENRITROProcessStructures {
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MasterProcesses
    {
        public uint processes1;
        public uint processes2;
        public uint processes3;
        public uint processes4;
    };
}
