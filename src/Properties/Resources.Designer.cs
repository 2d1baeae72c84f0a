namespace AgencyFinance.Properties 
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AgencyFinance.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		internal static string ABCAcct {
			get {
				return ResourceManager.GetString("ABCAcct", resourceCulture);
			}
		}
		
		internal static string ABCPersonAcc {
			get {
				return ResourceManager.GetString("ABCPersonAcc", resourceCulture);
			}
		}
		
		internal static string AbcSig0 {
			get {
				return ResourceManager.GetString("AbcSig0", resourceCulture);
			}
		}
		
		internal static string AbcSig1 {
			get {
				return ResourceManager.GetString("AbcSig1", resourceCulture);
			}
		}
		
		internal static string AbcSig2 {
			get {
				return ResourceManager.GetString("AbcSig2", resourceCulture);
			}
		}
		
		internal static string AbcSigOther {
			get {
				return ResourceManager.GetString("AbcSigOther", resourceCulture);
			}
		}
		
		internal static string ABCUnitCard {
			get {
				return ResourceManager.GetString("ABCUnitCard", resourceCulture);
			}
		}
		
		internal static string AboutTemplate {
			get {
				return ResourceManager.GetString("AboutTemplate", resourceCulture);
			}
		}
		
		internal static string AccessDeny {
			get {
				return ResourceManager.GetString("AccessDeny", resourceCulture);
			}
		}
		
		internal static string AccNoError {
			get {
				return ResourceManager.GetString("AccNoError", resourceCulture);
			}
		}
		
		internal static string AccNoError1 {
			get {
				return ResourceManager.GetString("AccNoError1", resourceCulture);
			}
		}
		
		internal static string AccNoError2 {
			get {
				return ResourceManager.GetString("AccNoError2", resourceCulture);
			}
		}
		
		internal static string AmountError1 {
			get {
				return ResourceManager.GetString("AmountError1", resourceCulture);
			}
		}
		
		internal static string AmountError2 {
			get {
				return ResourceManager.GetString("AmountError2", resourceCulture);
			}
		}
		
		internal static string BankNoError {
			get {
				return ResourceManager.GetString("BankNoError", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap BigPng {
			get {
				object obj = ResourceManager.GetObject("BigPng", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static string CheckAccNo {
			get {
				return ResourceManager.GetString("CheckAccNo", resourceCulture);
			}
		}
		
		internal static string CheckAccType {
			get {
				return ResourceManager.GetString("CheckAccType", resourceCulture);
			}
		}
		
		internal static string CheckBankName {
			get {
				return ResourceManager.GetString("CheckBankName", resourceCulture);
			}
		}
		
		internal static string CheckCrAccNo {
			get {
				return ResourceManager.GetString("CheckCrAccNo", resourceCulture);
			}
		}
		
		internal static string CrAccNameError {
			get {
				return ResourceManager.GetString("CrAccNameError", resourceCulture);
			}
		}
		
		internal static string CrBankAddrError {
			get {
				return ResourceManager.GetString("CrBankAddrError", resourceCulture);
			}
		}
		
		internal static string CrBankNameError {
			get {
				return ResourceManager.GetString("CrBankNameError", resourceCulture);
			}
		}
		
		internal static string DatePart {
			get {
				return ResourceManager.GetString("DatePart", resourceCulture);
			}
		}
		
		internal static string DigiCodeError1 {
			get {
				return ResourceManager.GetString("DigiCodeError1", resourceCulture);
			}
		}
		
		internal static string DigiCodeError2 {
			get {
				return ResourceManager.GetString("DigiCodeError2", resourceCulture);
			}
		}
		
		internal static string EndCannotGreateThanStart {
			get {
				return ResourceManager.GetString("EndCannotGreateThanStart", resourceCulture);
			}
		}
		
		internal static string EndCannotGreatThanNow {
			get {
				return ResourceManager.GetString("EndCannotGreatThanNow", resourceCulture);
			}
		}
		
		internal static string EnterAccError1 {
			get {
				return ResourceManager.GetString("EnterAccError1", resourceCulture);
			}
		}
		
		internal static string EnterAccError2 {
			get {
				return ResourceManager.GetString("EnterAccError2", resourceCulture);
			}
		}
		
		internal static string EnterAccIsNotABC {
			get {
				return ResourceManager.GetString("EnterAccIsNotABC", resourceCulture);
			}
		}
		
		internal static string EnterAccName {
			get {
				return ResourceManager.GetString("EnterAccName", resourceCulture);
			}
		}
		
		internal static string EnterAccNo {
			get {
				return ResourceManager.GetString("EnterAccNo", resourceCulture);
			}
		}
		
		internal static string EnterAccNoError {
			get {
				return ResourceManager.GetString("EnterAccNoError", resourceCulture);
			}
		}
		
		internal static string EnterAccOpenBankName {
			get {
				return ResourceManager.GetString("EnterAccOpenBankName", resourceCulture);
			}
		}
		
		internal static string EnterMoney {
			get {
				return ResourceManager.GetString("EnterMoney", resourceCulture);
			}
		}
		
		internal static string EnterPostInfo {
			get {
				return ResourceManager.GetString("EnterPostInfo", resourceCulture);
			}
		}

		internal static string EnterPostScript {
			get {
				return ResourceManager.GetString("EnterPostScript", resourceCulture);
			}
		}
		
		internal static string EnterProv {
			get {
				return ResourceManager.GetString("EnterProv", resourceCulture);
			}
		}
		
		internal static string EnterProvError1 {
			get {
				return ResourceManager.GetString("EnterProvError1", resourceCulture);
			}
		}
		
		internal static string EnterSubComCode {
			get {
				return ResourceManager.GetString("EnterSubComCode", resourceCulture);
			}
		}
		
		internal static string ExportTime {
			get {
				return ResourceManager.GetString("ExportTime", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap F7 {
			get {
				object obj = ResourceManager.GetObject("F7", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static string FailedToCheckAccNo {
			get {
				return ResourceManager.GetString("FailedToCheckAccNo", resourceCulture);
			}
		}
		
		internal static string FailedToCheckError1 {
			get {
				return ResourceManager.GetString("FailedToCheckError1", resourceCulture);
			}
		}
		
		internal static string FailedToCheckError2 {
			get {
				return ResourceManager.GetString("FailedToCheckError2", resourceCulture);
			}
		}
		
		internal static string FailedToDownload {
			get {
				return ResourceManager.GetString("FailedToDownload", resourceCulture);
			}
		}
		
		internal static string FailedToGetPurPose {
			get {
				return ResourceManager.GetString("FailedToGetPurPose", resourceCulture);
			}
		}
		
		internal static string FailedToQryInfo {
			get {
				return ResourceManager.GetString("FailedToQryInfo", resourceCulture);
			}
		}
		
		internal static string FailedToSave {
			get {
				return ResourceManager.GetString("FailedToSave", resourceCulture);
			}
		}
		
		internal static string FailedToSubmit {
			get {
				return ResourceManager.GetString("FailedToSubmit", resourceCulture);
			}
		}
		
		internal static string IllegalCharactor {
			get {
				return ResourceManager.GetString("IllegalCharactor", resourceCulture);
			}
		}
		
		internal static string ImportDataError {
			get {
				return ResourceManager.GetString("ImportDataError", resourceCulture);
			}
		}
		
		internal static string ImportFileError {
			get {
				return ResourceManager.GetString("ImportFileError", resourceCulture);
			}
		}
		
		internal static string IsNullCrAccName {
			get {
				return ResourceManager.GetString("IsNullCrAccName", resourceCulture);
			}
		}
		
		internal static string IsNullCrBankName {
			get {
				return ResourceManager.GetString("IsNullCrBankName", resourceCulture);
			}
		}
		
		internal static string IsNullDigiCode {
			get {
				return ResourceManager.GetString("IsNullDigiCode", resourceCulture);
			}
		}
		
		internal static string IsNullError {
			get {
				return ResourceManager.GetString("IsNullError", resourceCulture);
			}
		}
		
		internal static string IsNullINSTCode {
			get {
				return ResourceManager.GetString("IsNullINSTCode", resourceCulture);
			}
		}

		internal static string IsNullNode {
			get {
				return ResourceManager.GetString("IsNullNode", resourceCulture);
			}
		}
		
		internal static string IsNullPostScript {
			get {
				return ResourceManager.GetString("IsNullPostScript", resourceCulture);
			}
		}
		
		internal static string MustGreate {
			get {
				return ResourceManager.GetString("MustGreate", resourceCulture);
			}
		}
		
		internal static string MustLess {
			get {
				return ResourceManager.GetString("MustLess", resourceCulture);
			}
		}
		
		internal static string MustLessNow {
			get {
				return ResourceManager.GetString("MustLessNow", resourceCulture);
			}
		}
		
		internal static string NoData {
			get {
				return ResourceManager.GetString("NoData", resourceCulture);
			}
		}
		
		internal static string NoExportData {
			get {
				return ResourceManager.GetString("NoExportData", resourceCulture);
			}
		}
		
		internal static string NoFundPurpose {
			get {
				return ResourceManager.GetString("NoFundPurpose", resourceCulture);
			}
		}
		
		internal static string NoReturnFile {
			get {
				return ResourceManager.GetString("NoReturnFile", resourceCulture);
			}
		}
		
		internal static string NoRightQueryInstCode {
			get {
				return ResourceManager.GetString("NoRightQueryInstCode", resourceCulture);
			}
		}
		
		internal static string Num {
			get {
				return ResourceManager.GetString("Num", resourceCulture);
			}
		}
		
		internal static string PostScriptError {
			get {
				return ResourceManager.GetString("PostScriptError", resourceCulture);
			}
		}
		
		internal static string Processing {
			get {
				return ResourceManager.GetString("Processing", resourceCulture);
			}
		}

		internal static string QueryInstCodeError1 {
			get {
				return ResourceManager.GetString("QueryInstCodeError1", resourceCulture);
			}
		}
		
		internal static string QueryInstCodeError2 {
			get {
				return ResourceManager.GetString("QueryInstCodeError2", resourceCulture);
			}
		}
		
		internal static string RemarkError {
			get {
				return ResourceManager.GetString("RemarkError", resourceCulture);
			}
		}
		
		internal static string ReportUnExsist {
			get {
				return ResourceManager.GetString("ReportUnExsist", resourceCulture);
			}
		}
		
		internal static string SameMonth {
			get {
				return ResourceManager.GetString("SameMonth", resourceCulture);
			}
		}
		
		internal static string SelectAcc {
			get {
				return ResourceManager.GetString("SelectAcc", resourceCulture);
			}
		}
		
		internal static string SelectLimitType {
			get {
				return ResourceManager.GetString("SelectLimitType", resourceCulture);
			}
		}
		
		internal static string SelectReportType {
			get {
				return ResourceManager.GetString("SelectReportType", resourceCulture);
			}
		}
		
		internal static string StartCannotGreatThanEnd {
			get {
				return ResourceManager.GetString("StartCannotGreatThanEnd", resourceCulture);
			}
		}
		
		internal static string SucceedToDownload {
			get {
				return ResourceManager.GetString("SucceedToDownload", resourceCulture);
			}
		}
		
		internal static string SucceedToSave {
			get {
				return ResourceManager.GetString("SucceedToSave", resourceCulture);
			}
		}
		
		internal static string TaskProcessing {
			get {
				return ResourceManager.GetString("TaskProcessing", resourceCulture);
			}
		}
		
		internal static string TemplateInfo {
			get {
				return ResourceManager.GetString("TemplateInfo", resourceCulture);
			}
		}
		
		internal static string TimeLessThanCurrentMonth {
			get {
				return ResourceManager.GetString("TimeLessThanCurrentMonth", resourceCulture);
			}
		}
		
		internal static string TiShi {
			get {
				return ResourceManager.GetString("TiShi", resourceCulture);
			}
		}
		
		internal static string Total {
			get {
				return ResourceManager.GetString("Total", resourceCulture);
			}
		}
		
		internal static string TransFailed {
			get {
				return ResourceManager.GetString("TransFailed", resourceCulture);
			}
		}
		
		internal static string TransSubmit {
			get {
				return ResourceManager.GetString("TransSubmit", resourceCulture);
			}
		}
		
		internal static string TransSucceed {
			get {
				return ResourceManager.GetString("TransSucceed", resourceCulture);
			}
		}
		
		internal static string Urgency {
			get {
				return ResourceManager.GetString("Urgency", resourceCulture);
			}
		}
		
		internal static string UnFindTaskRecord {
			get {
				return ResourceManager.GetString("UnFindTaskRecord", resourceCulture);
			}
		}
		
		internal static string WaitInfo {
			get {
				return ResourceManager.GetString("WaitInfo", resourceCulture);
			}
		}
	}
}
