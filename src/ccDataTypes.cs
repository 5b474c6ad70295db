/*
 * Lists the command names the TCP server recognises and turns request text into one of them.
 */
using System;

namespace CALVETOR
{
    public class ccDataTypes
    {
        public enum ipCMD { none, apiv6, appClose, appPath, debugTXCreate, deletelogs, disable, disableMessage, enable, factoryStart, factorySetup, fileAppend, fileAppendEnd,fileChecksum, fileDelete, fileGet, fileGetNext, fileList, fileSync, footPlateVer, idSyncGet, idSyncSet, idSyncDeleteGet, idSyncDeleteSet, ipv6, logCounts, logDates, logGet, logGetNext, opacget, opacset, opacunknownget, opacunknownset, prefGetSLP, prefGetXi, prefSetXi, prefUpdateAll, prefUpdateAllFactory, prefUpdateOne, prefUpdateOneFactory, prefUpdateOneNoRefresh, promptScan, restart, restartTxListener, scanImage, screencapturecount, screencapturedelete, setupsave, shutdown, snget,snset ,slpPrefString, statusinfo, statuspref, syncGet, TH, timeget, timeset, txclearall, txcount, txcountac, txcountesd, txcounttc, txcountmeter, txcounttoday, txdel, txget, txgetlist, txstatus, txsyncget, updateProgram, useradd, userclear, userclearuid, userdelete, usercount, usersget, userupdate, verfp, veros, verslp, verxi }

        /// <summary>
        /// Compares the text with each enum name ignoring case, so "TxStatus" and "txstatus" both
        /// give txstatus; text that matches no name gives none.
        /// </summary>
        public ccDataTypes.ipCMD stringToIPCMD(string pIPCMD)
        {
            foreach (ccDataTypes.ipCMD cmdValue in Enum.GetValues(typeof(ccDataTypes.ipCMD)))
            {
                if (cmdValue.ToString().ToLower() == pIPCMD.ToLower()) { return cmdValue; }
            }
            return ccDataTypes.ipCMD.none;
        }
    }
}
