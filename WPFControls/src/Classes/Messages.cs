/*
 * Holds the user-facing message texts as public static string fields in one class, so callers read
 * them by name, for example Messages.Saved. The fields are not readonly, so any code in the
 * assembly can replace a text at runtime and every later reader sees the new value. The earlier
 * entries are Persian-script sentences; the later ones, from IPChange on, are short labels,
 * several in Latin script.
 */
namespace WPFControls.Classes
{
    /// <summary>
    /// With no access modifier the class is internal, so these texts are usable only inside this
    /// assembly.
    /// </summary>
    class Messages
    {
        public static string Saved = "ذخیره سازی با موفقیت انجام شد";
        public static string ImportSettingOK = "پیکربندی دستگاه با موفقیت انجام شد";
        public static string Update = "بروزرسانی با موفقیت انجام شد";
        public static string OprationSucceded = "عملیات با موفقیت انجام شد";
        public static string RebootOK = "دستگاه/ها با موفقیت راه\u200Cاندازی مجدد شد\nلطفا تا شروع به کار مجدد دستگاه کمی صبر کنید";
        /// <summary>
        /// Also split by \n into two lines, like RebootOK.
        /// </summary>
        public static string ResetFactoryOK = "دستگاه/ها با موفقیت به تنظیمات کارخانه برگشت\nلطفا تا شروع به کار مجدد دستگاه کمی صبر کنید";
        /// <summary>
        /// Uses the same zero-width non-joiner escape as RebootOK.
        /// </summary>
        public static string SureForReboot = "آیا برای راه\u200Cاندازی مجدد دستگاه اطمینان دارید؟";
        public static string IPFormatIncorrect = "فرمت آی پی نامعتبر است" ;
        public static string OlPasswordNotMached = "پسورد قدیمی با کاربر وارد شده تطابق ندارد";
        public static string IPChangedSucceed = "آی پی دستگاه موردنظر به درستی تغییر یافت";
        public static string IPOutOfRange = "آی پی دستگاه خارج از محدوده است";
        public static string SureForResetFactory = "آیا مایلید دستگاه به تنظیمات پیشفرض کارخانه برگردد؟";
        public static string Deleted = "حذف با موفقیت انجام شد";
        public static string NotLogined = "لطفا ابتدا به دستگاه ورود نموده بعد مجدد درخواست خود را ادامه دهید";
        public static string InProgress = "در حال پردازش";
        public static string SearchDataNotExist = "داده\u200Cای برای جستجو وجود ندارد";
        public static string NoDeviceSelected = "هیچ دستگاهی جهت انجام عملیات انتخاب نشده است";
        public static string PasswordsNotSame = "رمزعبور جدید و تکرار آن می بایست مشابه باشند. لطفا بررسی نمایید";
        public static string PasswordChanged = "رمزعبور جدید به درستی جایگزین شد";
        public static string PasswordIsWrong = "رمزعبور نادرست است. ورود ناموفق";
        public static string PasswordLengthNotMatched = "لطفا طول رمزعبور خود را مطابق دستورالعمل وارد نمایید";
        public static string PasswordMustContainAlphabetAndNumerics = "رمزعبور بایستی حاوی حروف و اعداد باشد";
        public static string PortChanged = "پورت جدید به درستی جایگزین شد";
        public static string ErrorOccurred = "خطایی رخ داده است. لطفا اطلاعات را مجددا بررسی بفرمایید";
        public static string DeviceSucessFullyDisconnected = "دستگاه در شبکه وجود ندارد. چنانچه آن را خاموش نمودید، مجدد آن را روشن و دکمه تایید را کلیک نمایید";
        public static string DeviceSucessFullyConnected = "دستگاه به شبکه متصل و روشن شد";
        public static string DeviceFailDisconnected = "متاسفانه دستگاه موردنظر در زمان تعیین شده، توسط مدیر سیستم خاموش نشد.";
        public static string DeviceFailConnected = "متاسفانه دستگاه موردنظر در زمان تعیین شده، قادر به اتصال مجدد نبود.";
        public static string DeviceSuccessFullyResetAndSearchAgain = "دستگاه به درستی ریست کارخانه شده است. مجدد به صفحه جستجو بازگردید و کلید جستجو را بزنید";
        public static string IPRangeIsNull = "محدوده ای برای آی پی تعریف نشده است";
        /// <summary>
        /// Mixes Persian-script text with the Latin abbreviation IP.
        /// </summary>
        public static string IPChange = "تغییر IP";
        public static string PortChange = "تغییر Port";
        public static string PasswordChange = "تغییر رمز";
        /// <summary>
        /// From here on the texts are entirely in English.
        /// </summary>
        public static string Reboot = "Reboot";
        public static string ResetFactory = "Reset Factory";
        public static string UpdatingFrameware = "Updating";
        public static string UpdatedFrameware = "Updated";
        public static string ExportSetting = "Export Setting";
        public static string ImportSetting = "Import Setting";

    }
}
