/*
 * Holds a device's description, serial address, template id and the readings configured for it.
 */
namespace OrionIoTService
{
    using System.Collections.Generic;

    public class Brand
    {
        public required string Description { get; set; }

        public required string serialAddress { get; set; }

        public required int templateId { get; set; }

        public required List<Reading> CustomKeys { get; set; }
    }
}
