/*
 * Runs the two model-list checks on the shipped GlobalConst lists, then shows that each check
 * fails once one of the lists it compares gains an extra entry. Each changed field is restored in
 * finally because the fields are static and shared with other tests.
 */
using BRITETO.Printer;
using Xunit;

namespace Printer.Tests
{
    public class ModelListCheckTests
    {
        [Fact]
        public void ShippedListsPassBothChecks()
        {
            Assert.True(ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01());
            Assert.True(ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi());
        }

        [Fact]
        public void BluetoothCheckFailsWhenItsLastListDiffers()
        {
            string kept = GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY;
            try
            {
                // Appending "X," adds one item to the list, so it no longer matches what the check
                // compares it with.
                GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = kept + "X,";
                Assert.False(ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01());
            }
            finally { GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = kept; }
        }

        [Fact]
        public void WifiCheckFailsWhenItsLastListDiffers()
        {
            string kept = GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New;
            try
            {
                GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New = kept + "X,";
                Assert.False(ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi());
            }
            finally { GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New = kept; }
        }
    }
}
