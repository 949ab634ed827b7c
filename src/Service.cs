/*
 * Holds service timing settings: the device deletion age, the publish and polling intervals, and
 * the daily scan hour.
 */
namespace OrionIoTService
{
    public class Service
    {
        public int deleteDeviceAfterDays { get; set; }

        public int publishIntervalMins { get; set; }

        public int pollingIntervalMins { get; set; }

        public int dailyScanHour { get; set; }
    }
}
