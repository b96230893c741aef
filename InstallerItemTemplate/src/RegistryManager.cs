/*
 * Opens an HKLM subkey in a chosen registry view and returns it as a managed RegistryKey.
 * GetRegestryKey takes the native handle of the HKLM root from RegistryKey's non-public hkey
 * field. It calls RegOpenKeyEx directly so the caller can add a view flag to the access mask. It
 * then wraps the returned native handle in SafeRegistryHandle and RegistryKey through their
 * non-public constructors, found by reflection.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.Win32.SafeHandles;

namespace InstallerItemTemplate
{
    internal class RegistryManager
    {
        public const int STANDARD_RIGHTS_REQUIRED = 0x000F0000;
        public const int READ_CONTROL = 0x00020000;
        public const int SYNCHRONIZE = 0x00100000;

        public const int STANDARD_RIGHTS_READ = 0x00020000;
        public const int STANDARD_RIGHTS_WRITE = 0x00020000;
        public const int STANDARD_RIGHTS_EXECUTE = 0x00020000;
        public const int STANDARD_RIGHTS_ALL = 0x001F0000;

        public const int KEY_QUERY_VALUE = 0x0001;
        public const int KEY_SET_VALUE = 0x0002;
        public const int KEY_CREATE_SUB_KEY = 0x0004;
        public const int KEY_ENUMERATE_SUB_KEYS = 0x0008;
        public const int KEY_NOTIFY = 0x0010;
        public const int KEY_CREATE_LINK = 0x0020;
        /// <summary>
        /// GetVsDirrectory passes these two values as regParam to pick the 32-bit or 64-bit view.
        /// </summary>
        public const int KEY_WOW64_32KEY = 0x0200;
        public const int KEY_WOW64_64KEY = 0x0100;
        public const int KEY_ALL_ACCESS = 2031679;
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int RegOpenKeyEx(IntPtr hKey, string subKey, uint options, int sam, out IntPtr phkResult);



        public static RegistryKey GetRegestryKey(string patch, int regParam)
        {
            FieldInfo HKEYField = GetHkeyField();

            // An empty machine name opens the local machine's HKEY_LOCAL_MACHINE.
            RegistryKey root = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");

            SafeHandle handle = (SafeHandle)HKEYField.GetValue(root);

            IntPtr hkResult = IntPtr.Zero;

            IntPtr hKey = handle.DangerousGetHandle();

            // Query, set and create-subkey rights are always requested alongside regParam, so the
            // open fails without write access to the key. Any nonzero status, such as a missing
            // key, throws.
            int result = RegOpenKeyEx(hKey, patch, 0, KEY_QUERY_VALUE | KEY_SET_VALUE | KEY_CREATE_SUB_KEY | regParam, out hkResult);
            if (result != 0)
                throw new Exception("Cannot create registry key");


            SafeHandle safeHandle = CreateRegistrySafeHandle(hkResult);
            // Passes the wrapped handle and true to RegistryKey's non-public constructor.
            RegistryKey result1 = (RegistryKey)Activator.CreateInstance(typeof(RegistryKey), BindingFlags.NonPublic | BindingFlags.Instance, null,
                                               new object[] { safeHandle, true }, null);
            return result1;
        }

        private static SafeHandle CreateRegistrySafeHandle(IntPtr handle)
        {
            Assembly assembly = typeof(SafeHandle).Assembly;

            Type type = assembly.GetType("Microsoft.Win32.SafeHandles.SafeRegistryHandle");

            SafeHandle result = (SafeHandle)Activator.CreateInstance(type, BindingFlags.NonPublic | BindingFlags.Instance, null,
                                              new object[] { handle, true }, null);
            return result;
        }

        private static System.Reflection.FieldInfo GetHkeyField()
        {
            Type type = typeof(RegistryKey);

            FieldInfo HKEYField = type.GetField("hkey", BindingFlags.NonPublic | BindingFlags.Instance);

            return HKEYField;
        }
    }
}
