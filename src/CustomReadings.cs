/*
 * Describes a named reading fetched by oid, with its alert rule; AlertConfig compares an int,
 * float or numeric string against an optional threshold in the configured direction.
 */
namespace OrionIoTService
{
    using System.Globalization;

    public class Reading
    {
        public required AlertConfig alertConfig { get; set; }

        public required string oid { get; set; }

        // Value Name
        public required string key { get; set; }
    }

    public class AlertConfig
    {
        /// <summary>
        /// None of the isAlert overloads read this flag.
        /// </summary>
        public required bool enabled { get; set; }

        /// <summary>
        /// Optional; when this or isGreaterThan is null, every isAlert overload returns false.
        /// </summary>
        public float? threshold { get; set; }

        public bool? isGreaterThan { get; set; }

        /// <summary>
        /// The int is widened to double, so no precision is lost.
        /// </summary>
        public bool isAlert(int value){
            if(this.threshold == null) return false;
            if(this.isGreaterThan == null) return false;
            // The comparisons are strict: with threshold 50 and isGreaterThan true, 50 gives no
            // alert but 51 does.
            if((bool)this.isGreaterThan)
                return value > (double)this.threshold;
            else
                return value < (double)this.threshold;
        }

        public bool isAlert(float value){
            if(this.threshold == null) return false;
            if(this.isGreaterThan == null) return false;
            if((bool)this.isGreaterThan)
                return value > (float)this.threshold;
            else
                return value < (float)this.threshold;
        }

        /// <summary>
        /// float.Parse throws on null or non-numeric text rather than returning false.
        /// </summary>
        public bool isAlert(string value){
            if(this.threshold == null) return false;
            if(this.isGreaterThan == null) return false;
            // With the invariant culture, a dot is the decimal separator whatever the machine's
            // locale.
            if((bool)this.isGreaterThan)
                return float.Parse(value, CultureInfo.InvariantCulture) > this.threshold;
            else
                return float.Parse(value, CultureInfo.InvariantCulture) < this.threshold;
        }
    }
}
