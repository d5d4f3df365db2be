/*
 * Validates legacy activation codes against a device id and the current day, and stores accepted
 * codes encrypted in Settings. Validate writes the device id, the parsed code number, the
 * permission flag and the alternative-code flag into static fields. GetDaysToExpire and
 * SaveActivationCode read those fields afterwards, so a Validate call, made directly or through
 * IsActivated, must come first. Each IsActivated call decrypts the stored code and validates it
 * again.
 */
using System;
using Plugin.DeviceInfo;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Activation
{
    public class LegacyActivation : IAppActivation
    {
        /// <summary>
        /// Largest number of days the code number may lie ahead of the device value for today.
        /// </summary>
        const int LimitDaysToExpire = 90; 
        const string ALTERNATIVE_ACTIVATION_CODE = "BAYCITY";
        static DateTime AlternativeActivationCodeExpiration = new DateTime(2018, 2, 1);

        static bool UsingAlternativeCode = false;
        static bool _isCodeWithPermission;
        static string _deviceId;
        static int _activationCodeNum;

        static bool ValidateAlternativeCode()
        {
            var d2 = GetDayIdentifier(AlternativeActivationCodeExpiration);
            var d1 = GetDayIdentifier();

            // The alternative code is accepted only while today's day number is strictly below the
            // cutoff's day number.
            return d1 < d2;           
        }

        public static bool Validate(string deviceId, string code)
        {
            if (code.Equals(ALTERNATIVE_ACTIVATION_CODE))
            {
                UsingAlternativeCode = true;
                return ValidateAlternativeCode();
            }

            UsingAlternativeCode = false;
            _deviceId = deviceId;

            if (string.IsNullOrWhiteSpace(code) || code.Length < 7)
            {
                return false;
            }

            // If the last six characters pass Verhoeff, two characters follow the number;
            // otherwise the last five must pass and only one character follows.
            if (!Verhoeff.ValidateVerhoeff(code.Substring(code.Length - 6)))
            {
                if (!Verhoeff.ValidateVerhoeff(code.Substring(code.Length - 5)))
                {
                    return false;
                }

                _isCodeWithPermission = false;
            }
            else
            {
                _isCodeWithPermission = true;
            }


            // The device value is the absolute value of the first four bytes of the encrypted id
            // read as an Int32, plus today's day number. For example, a device part of 1000 on day
            // 1200 gives 2200. A code number of 2230 then leaves diff 30 and is accepted with 30
            // days left, while 2200 or 2291 fail.
            var deviceId2 = Math.Abs(BitConverter.ToInt32(Encryptor.Encrypt(deviceId), 0)) + GetDayIdentifier();
            var charsToSubstract = _isCodeWithPermission ? 2 : 1;

            // A non-numeric prefix leaves codeNum at 0, which fails whenever the device value is
            // not negative.
            int.TryParse(code.Substring(0, code.Length - charsToSubstract), out int codeNum);
            _activationCodeNum = codeNum;
            var diff = codeNum - deviceId2;
            return diff > 0 && diff <= LimitDaysToExpire;
        }

        static int GetDayIdentifier()
        {
            return GetDayIdentifier(DateTime.Now);
        }

        static int GetDayIdentifier(DateTime date)
        {
            DateTime baseDate = new DateTime(2015, 1, 1);

            // Whole days elapsed since the fixed base date; TimeSpan.Days truncates toward zero.
            var span = date.Ticks - baseDate.Ticks;

            var timeSpan = new TimeSpan(span);
            return timeSpan.Days;
        }

        public static void SaveActivationCode(string activationCode)
        {
            Settings.Put("ACTIVATION_CODE", Encryptor.EncryptToHexa(activationCode));
            // The permission flag comes from the last Validate call, not from activationCode
            // itself.
            LockedActions.SavePermission(activationCode, _isCodeWithPermission);
            SaveCurrentActivationType();
        }

        public static int GetAlternativeDaysToExpire()
        {
            var d2 = GetDayIdentifier(AlternativeActivationCodeExpiration);
            var d1 = GetDayIdentifier();

            // The result is negative once the cutoff has passed.
            return d2 - d1;
        }        

        public int GetDaysToExpire()
        {
            int days;
            if (UsingAlternativeCode)
            {
                days = GetAlternativeDaysToExpire();
            }
            else
            {
                var deviceId2 = Math.Abs(BitConverter.ToInt32(Encryptor.Encrypt(_deviceId), 0)) + GetDayIdentifier();
                days = _activationCodeNum - deviceId2;
            }
            
            return days;
        }

        public bool IsActivated(string deviceId)
        {
            var activationCode = Settings.GetString("ACTIVATION_CODE");
            if (string.IsNullOrWhiteSpace(activationCode))
            {
                return false;
            }

            return Validate(deviceId, Encryptor.DecryptFromHexa(activationCode));
        }

        public void ResetActivation()
        {
            Settings.Put("ACTIVATION_CODE", string.Empty);
        }

        static void SaveCurrentActivationType()
        {
            Settings.Put("CURRENT_ACTIVATION_TYPE", ((int)ActivationType.Legacy).ToString());
        }
    }
}
