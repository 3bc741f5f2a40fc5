namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 強類型資源類，用於查找本地化的字符串（ResourceMine.resx）
    /// </summary>
    internal class ResourceMine
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResourceMine()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string bitmap
        {
            get { return ResourceManager.GetString("bitmap", resourceCulture); }
        }

        internal static string BTNameError
        {
            get { return ResourceManager.GetString("BTNameError", resourceCulture); }
        }

        internal static string BTPWD4Len
        {
            get { return ResourceManager.GetString("BTPWD4Len", resourceCulture); }
        }

        internal static string BTPWDeError
        {
            get { return ResourceManager.GetString("BTPWDeError", resourceCulture); }
        }

        internal static string cannotResolved
        {
            get { return ResourceManager.GetString("cannotResolved", resourceCulture); }
        }

        internal static string CanntSetPortOpen
        {
            get { return ResourceManager.GetString("CanntSetPortOpen", resourceCulture); }
        }

        internal static string centre
        {
            get { return ResourceManager.GetString("centre", resourceCulture); }
        }

        internal static string CheckCodeMismatched
        {
            get { return ResourceManager.GetString("CheckCodeMismatched", resourceCulture); }
        }

        internal static string connectFailure
        {
            get { return ResourceManager.GetString("connectFailure", resourceCulture); }
        }

        internal static string delimitedStringLength
        {
            get { return ResourceManager.GetString("delimitedStringLength", resourceCulture); }
        }

        internal static string didnotChoiceMotifyPrinter
        {
            get { return ResourceManager.GetString("didnotChoiceMotifyPrinter", resourceCulture); }
        }

        internal static string errorMessage
        {
            get { return ResourceManager.GetString("errorMessage", resourceCulture); }
        }

        internal static string ImageDownloadFailure
        {
            get { return ResourceManager.GetString("ImageDownloadFailure", resourceCulture); }
        }

        internal static string ImageDownloadSuccess
        {
            get { return ResourceManager.GetString("ImageDownloadSuccess", resourceCulture); }
        }

        internal static string ImageError_TooHigh
        {
            get { return ResourceManager.GetString("ImageError_TooHigh", resourceCulture); }
        }

        internal static string ImageErrror_NoEnoughSpace
        {
            get { return ResourceManager.GetString("ImageErrror_NoEnoughSpace", resourceCulture); }
        }

        internal static string ImageErrror_NotSelectFile
        {
            get { return ResourceManager.GetString("ImageErrror_NotSelectFile", resourceCulture); }
        }

        internal static string ImageReadError
        {
            get { return ResourceManager.GetString("ImageReadError", resourceCulture); }
        }

        internal static string InvalidGateway
        {
            get { return ResourceManager.GetString("InvalidGateway", resourceCulture); }
        }

        internal static string InvalidImageFile
        {
            get { return ResourceManager.GetString("InvalidImageFile", resourceCulture); }
        }

        internal static string InvalidIP
        {
            get { return ResourceManager.GetString("InvalidIP", resourceCulture); }
        }

        internal static string InvalidSubnet
        {
            get { return ResourceManager.GetString("InvalidSubnet", resourceCulture); }
        }

        internal static string left
        {
            get { return ResourceManager.GetString("left", resourceCulture); }
        }

        internal static string modifyPrinter
        {
            get { return ResourceManager.GetString("modifyPrinter", resourceCulture); }
        }

        internal static string needChoicePortCategory
        {
            get { return ResourceManager.GetString("needChoicePortCategory", resourceCulture); }
        }

        internal static string NoComPortExist
        {
            get { return ResourceManager.GetString("NoComPortExist", resourceCulture); }
        }

        internal static string notesIsToLong
        {
            get { return ResourceManager.GetString("notesIsToLong", resourceCulture); }
        }

        internal static string PicPrintPosition
        {
            get { return ResourceManager.GetString("PicPrintPosition", resourceCulture); }
        }

        internal static string PictureSizedError
        {
            get { return ResourceManager.GetString("PictureSizedError", resourceCulture); }
        }

        internal static string PrintImage
        {
            get { return ResourceManager.GetString("PrintImage", resourceCulture); }
        }

        internal static string Prompt_RestartPrinter
        {
            get { return ResourceManager.GetString("Prompt_RestartPrinter", resourceCulture); }
        }

        internal static string PWDLenErr
        {
            get { return ResourceManager.GetString("PWDLenErr", resourceCulture); }
        }

        internal static string ReadDataNotSucess
        {
            get { return ResourceManager.GetString("ReadDataNotSucess", resourceCulture); }
        }

        internal static string RestoreFactorySetting
        {
            get { return ResourceManager.GetString("RestoreFactorySetting", resourceCulture); }
        }

        internal static string RestoreOKRestaring
        {
            get { return ResourceManager.GetString("RestoreOKRestaring", resourceCulture); }
        }

        internal static string right
        {
            get { return ResourceManager.GetString("right", resourceCulture); }
        }

        internal static string SavingSettingOK
        {
            get { return ResourceManager.GetString("SavingSettingOK", resourceCulture); }
        }

        internal static string SendDataErr
        {
            get { return ResourceManager.GetString("SendDataErr", resourceCulture); }
        }

        internal static string SerialPortConfigString
        {
            get { return ResourceManager.GetString("SerialPortConfigString", resourceCulture); }
        }

        internal static string SetOKRestaring
        {
            get { return ResourceManager.GetString("SetOKRestaring", resourceCulture); }
        }

        internal static string SettingsFailure
        {
            get { return ResourceManager.GetString("SettingsFailure", resourceCulture); }
        }

        internal static string SettingsSuccess
        {
            get { return ResourceManager.GetString("SettingsSuccess", resourceCulture); }
        }

        internal static string String1
        {
            get { return ResourceManager.GetString("String1", resourceCulture); }
        }

        internal static string SystemException
        {
            get { return ResourceManager.GetString("SystemException", resourceCulture); }
        }

        internal static string WaitForRestaring
        {
            get { return ResourceManager.GetString("WaitForRestaring", resourceCulture); }
        }
    }
}
