/*
 * Prints the pixel size of each image in the resource set to the console. An optional first
 * argument picks the culture used for all lookups. Any further arguments are image names that are
 * fetched by name through the shared ResourceManager. Every fixed property is printed first, then
 * the named lookups in argument order.
 */
using System;
using System.Drawing;
using System.Globalization;
using L8_DFU_Lite.Properties;

namespace L8_DFU_Lite.Example {
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // Setting this before any image is read makes every later property and GetObject
                // call use this culture.
                Resources.Culture = CultureInfo.GetCultureInfo(args[0]);
            }
            Print("icon_dfu", Resources.icon_dfu);
            Print("icon_dfu_512", Resources.icon_dfu_512);
            Print("L8_dev_app", Resources.L8_dev_app);
            Print("L8_dev_dfu", Resources.L8_dev_dfu);
            Print("L8_dev_dfu_2", Resources.L8_dev_dfu_2);
            Print("L8_dev_no", Resources.L8_dev_no);
            Print("L8_Info_16", Resources.L8_Info_16);
            Print("L8_logo", Resources.L8_logo);
            Print("L8_logo_about", Resources.L8_logo_about);
            Print("LightOS_logo_about", Resources.LightOS_logo_about);
            Print("server_status_error_16", Resources.server_status_error_16);
            Print("server_status_offline_16", Resources.server_status_offline_16);
            Print("server_status_online_16", Resources.server_status_online_16);
            Print("server_status_warning_16", Resources.server_status_warning_16);
            // Starts at 1 because args[0] is already taken as the culture name.
            for (int i = 1; i < args.Length; i++) {
                Bitmap image = (Bitmap)Resources.ResourceManager.GetObject(args[i], Resources.Culture);
                // GetObject returns null for a name the set does not hold, so an unknown name is
                // reported instead of printed.
                if (image == null) {
                    Console.WriteLine(args[i] + ": the set holds no such image");
                } else {
                    Print(args[i], image);
                }
            }
        }

        /// <summary>
        /// Writes one line such as "L8_Info_16: 16x16".
        /// </summary>
        private static void Print(string name, Bitmap image) {
            Console.WriteLine(name + ": " + image.Width + "x" + image.Height);
        }
    }
}
