/*
 * Wraps registry access under the CurrentConfig root: it writes a string value into the subkey
 * named by @params.Registry_SEPConfigSubKeyName, deletes a subkey tree, and reads the EncUCode
 * value back. Write and delete failures are wrapped in SEPException and handed to
 * ExceptionHelpers.Handle, not thrown from here. Read failures reach the caller.
 */
using System;
using Microsoft.Win32;
using sabt.DAL;


namespace sabt.Helpers
{
    public static class Registry
    {
        // Update (ie Create/Modify) a String key value
        public static void UpdateRegKey(string keyName, string value)
        {
            try
            {
                // CreateSubKey opens the subkey if it exists and creates it otherwise, so repeated
                // calls overwrite the same value in place.
                RegistryKey key = Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(@params.Registry_SEPConfigSubKeyName);
                key.SetValue(keyName, value);
                key.Close();
            }
            catch (UnauthorizedAccessException ex)
            {
                ExceptionHelpers.Handle(new SEPException(@"خطا در دسترسی به Windows Registry. لطفا با مدیر سیستم تماس بگیرید.", ex));                
            }
            catch(Exception ex)
            {
                ExceptionHelpers.Handle(new SEPException("خطا در ثبت کد دفتر", ex));                
            }
        }

        //------------------------------------------------------------------------------------------

        // Delete a Registry key
        public static void DeleteRegSubKeyTree(string keyName)
        {
            try
            {
                // The name is relative to CurrentConfig itself, not to the config subkey the other
                // methods use. A name that doesn't exist throws ArgumentException, which lands in
                // the general catch.
                Microsoft.Win32.Registry.CurrentConfig.DeleteSubKeyTree(keyName);
            }
            catch (UnauthorizedAccessException ex)
            {
                ExceptionHelpers.Handle(new SEPException("خطا در دسترسی به Windows Registry. لطفا با مدیر سیستم تماس بگیرید.", ex));
            }
            catch(Exception ex)
            {
                ExceptionHelpers.Handle(new SEPException("خطا در حذف کد دفتر", ex));
            }
        }

        //------------------------------------------------------------------------------------------

        // Read the stored office code value
        public static string GetKeyValue(string keyName)
        {
            // A missing subkey makes OpenSubKey return null, and a missing value makes GetValue
            // return null; either case reaches the caller as a NullReferenceException.
            return Microsoft.Win32.Registry.CurrentConfig.OpenSubKey(@params.Registry_SEPConfigSubKeyName).GetValue("EncUCode").ToString();
        }
        //------------------------------------------------------------------------------------------
    }
}
