/*
 * Defines two byte-backed enums of Persian-named days and months. Days run 0 to 6 and months 1 to
 * 12, so a zero month value matches no member.
 */
namespace WPFControls
{
    public enum FarsiDayOfWeek:byte
    {
        شنبه = 0,
        یکشنبه = 1,
        دوشنبه = 2,
        سه_شنبه = 3,
        چهارشنبه = 4,
        پنجشنبه = 5,
        جمعه = 6,
    }
    public enum FarsiMonthOfYear : byte
    {
        فروردین = 1,
        اردیبهشت = 2,
        خرداد = 3,
        تیر = 4,
        مرداد = 5,
        شهریور = 6,
        مهر = 7,
        آبان = 8,
        آذر = 9,
        دی = 10,
        بهمن = 11,
        اسفند = 12,
    }
}
