/*
 * Checks that brand JSON deserializes into readings whose alert settings drive isAlert, and that a
 * brand without CustomKeys is rejected.
 */
namespace OrionIoTService.Tests
{
    using System.Text.Json;
    using Xunit;

    public class BrandTests
    {
        [Fact]
        public void BrandJsonHoldsReadingsThatDecideAlerts(){
            var brand = JsonSerializer.Deserialize<Brand>("""
                {"Description":"Probe","serialAddress":"1.5","templateId":7,"CustomKeys":[
                  {"oid":"1.1","key":"t","alertConfig":{"enabled":true,"threshold":40,"isGreaterThan":true}},
                  {"oid":"1.2","key":"b","alertConfig":{"enabled":true,"threshold":20,"isGreaterThan":false}}]}
                """)!;
            // 45.5 exceeds the threshold of 40; 80 is not below 20.
            Assert.True(brand.CustomKeys[0].alertConfig.isAlert("45.5"));
            Assert.False(brand.CustomKeys[1].alertConfig.isAlert("80"));
        }

        [Fact]
        public void BrandJsonWithoutRequiredMemberIsRefused(){
            // This JSON leaves out CustomKeys, so deserialization must throw rather than produce a
            // brand without readings.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<Brand>(
                """{"Description":"Probe","serialAddress":"1.5","templateId":7}"""));
        }
    }
}
