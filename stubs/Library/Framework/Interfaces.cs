// Stand-in for the DTM framework's interfaces and small types (outside code): members as the
// project calls or implements them.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
    }

    public interface IResource
    {
        string GetTextFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        Icon GetIconFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void UpdateParameterDataState(string objectName, DataState parameterState);
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDtManagerCallback);
        bool VerifyDataset();
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo);
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);
    }

    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        IAppletItemManager FetchAppletItemmanager();
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        bool NormalSequenceRequest(string requestId, string sequenceName);
        void OnItemListChanged(ItemListtype type);
        void ReleaseStartAlwaysViewRef();
    }

    public delegate void UploadDownloadCompletionCallBack(bool success);

    /// <summary>The frame's progress display; passed through only.</summary>
    public interface IFrameProgress
    {
    }

    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public interface IUploadDownloadHandlingByDriver
    {
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }
        GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress);
    }

    public interface IAppletItemManager
    {
        GeneralCodes fncStartFormbyRef(ref IView view, string formName);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(object view);
        GeneralCodes GetItemHandle(string name, out int handle);
        GeneralCodes GetUInt(int handle, ref int value, bool shadow);
        GeneralCodes GetUIntValue(int handle, ref int value);
        GeneralCodes GetFloat(int handle, ref float value, bool shadow);
        GeneralCodes fncGetFloatValue(int handle, ref float value);
        GeneralCodes GetDouble(int handle, ref double value, bool shadow);
        GeneralCodes PutUIntValue(int handle, int value, bool shadow);
        GeneralCodes fncPutFloatValue(int handle, float value);
        GeneralCodes fncGetAsString(int handle, ref string value, bool shadow);
        GeneralCodes fncPutValueAsString(int handle, string value);
        GeneralCodes fncGetHartDate(int handle, ref int[] value, bool shadow);
        GeneralCodes fncPutStringValue(int handle, string value);
        GeneralCodes GetUIntEx(int handle, ref uint value, bool shadow = false);
        GeneralCodes GetItemName(int handle, out string name);
        GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, int userLong = 0, int cycleTime = 0);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);
    }

    public interface IDlg
    {
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpContext);
        string GetInstallationRoot { get; }
        IAppletItemManager AppletItemMngRef { set; }
        void DTGErrorMsg(string title, SeverityLevel severity, string message);
        void CleanUp();
        ICComDlg ComDlg { get; }
    }

    /// <summary>A view's help context, which the help system reads.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control view, int countryCode, string helpFile);
    }

    public interface IResourceServer
    {
        void SetCulture(object culture);
        string GetString(string id);
        string GetStringFromFile(string id, string resourceName);
        object GetIconFromFile(string id, string resourceName);
        object GetImageFromFile(string id, string resourceName);
        Icon GetIcon(string id);
    }
}
