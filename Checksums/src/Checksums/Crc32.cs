/*
 * Computes a table-driven checksum over byte arrays, either step by step through an instance or in
 * one call through ComputeHash. The static constructor fills the shared lookup table once, before
 * any instance or static call can use it. An instance keeps a running value: Reset seeds it, each
 * Update folds more bytes into it, and GetHash finalizes it.
 */
namespace Checksums {
    internal sealed class Crc32 {
        /// <summary>
        /// Shared by every instance and by ComputeHash, and only assigned in the static
        /// constructor.
        /// </summary>
        private static uint[] crcTable;
        private uint crc;
        public Crc32() {
            Reset();
        }
        static Crc32() {
            uint[] table = TableLoader.LoadUInt32Array(ConstantPool.GetInt32(424));
            ConstantPool.DecodeArray(table, 428);
            crcTable = table;
        }
        public void Reset() {
            crc = (uint)ConstantPool.GetInt32(348);
        }
        public void Update(byte[] buffer) {
            byte value;
            byte[] data = buffer;
            for (int i = ConstantPool.GetInt32(352); i < (int)ArrayInfo.GetLength(data); i += ConstantPool.GetInt32(368)) {
                value = data[i];
                // Shifts and masks the running value, then XORs in the table entry chosen by
                // masking the running value XORed with the current byte.
                crc = crc >> ConstantPool.GetInt32(356) & (uint)ConstantPool.GetInt32(360) ^ crcTable[(uint)((int)(crc ^ value) & ConstantPool.GetInt32(364))];
            }
        }
        /// <summary>
        /// Reads only the indices below count, so a partly filled buffer can be hashed.
        /// </summary>
        public void Update(byte[] buffer, int count) {
            for (int i = ConstantPool.GetInt32(372); i < count; i += ConstantPool.GetInt32(388)) {
                crc = crc >> ConstantPool.GetInt32(376) & (uint)ConstantPool.GetInt32(380) ^ crcTable[(uint)((int)(crc ^ buffer[i]) & ConstantPool.GetInt32(384))];
            }
        }
        public uint GetHash() {
            // The XOR works on a copy, so later Update calls keep extending the same sum.
            return crc ^ (uint)ConstantPool.GetInt32(392);
        }
        /// <summary>
        /// Works on a local value, so no instance's running state is touched.
        /// </summary>
        public static uint ComputeHash(byte[] buffer) {
            uint hash = (uint)ConstantPool.GetInt32(396);
            byte value;
            byte[] data = buffer;
            int i = ConstantPool.GetInt32(400);
            while (i < (int)ArrayInfo.GetLength(data)) {
                value = data[i];
                hash = hash >> ConstantPool.GetInt32(404) & (uint)ConstantPool.GetInt32(408) ^ crcTable[(uint)((int)(hash ^ value) & ConstantPool.GetInt32(412))];
                i += ConstantPool.GetInt32(416);
            }
            return hash ^ (uint)ConstantPool.GetInt32(420);
        }
    }
}
