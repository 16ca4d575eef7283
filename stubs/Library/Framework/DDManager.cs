// Stand-in for the DTM framework's device description manager (outside code): the general file
// names and the data type of an item, as the device stand-in knows them.
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class DDManager : IDDManager
    {
        private readonly Device _device;

        public DDManager(Device device)
        {
            _device = device;
        }

        /// <summary>The help file (the only general file), relative to the installation root.</summary>
        public GeneralCodes GetGeneralFilename(string key, out string relativePath)
        {
            relativePath = "Help\\DRAVEVIO Cor_IF-HART.chm";
            return GeneralCodes.OK;
        }

        /// <summary>An item with entries is an enumeration, its format data is its name; any other has the default format.</summary>
        public GeneralCodes GetObjectDataTypeInfo(string item, out string identifier, out DataTypeId typeId, out int typeData, out FormatId formatId, out string formatData)
        {
            identifier = item;
            typeData = 0;
            bool enumerated = _device.Entries(item) != null;
            formatId = enumerated ? FormatId.Enumeration : FormatId.Default;
            typeId = enumerated ? DataTypeId.ENUM : DataTypeId.Float;
            formatData = enumerated ? item : string.Empty;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEnumerationData(string formatData, out string identifier, out Dictionary<int, string> entries)
        {
            identifier = formatData;
            IDictionary<int, string> found = _device.Entries(formatData);
            entries = found == null ? new Dictionary<int, string>() : found.ToDictionary(e => e.Key, e => e.Value);
            return found == null ? GeneralCodes.E_FAIL : GeneralCodes.OK;
        }
    }
}
