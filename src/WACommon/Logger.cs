/*
 * Appends each error message, prefixed with the local time, as one line in App_Data/Error.log.
 */
using System;
using System.IO;
using System.Web.Hosting;

namespace QuasaLia.WACommon.Log
{
    public static class Logger
    {
        public static void WriteErrorLog(string message)
        {
            File.AppendAllText(HostingEnvironment.MapPath("~/App_Data/Error.log"), DateTime.Now + " " + message + Environment.NewLine);
        }
    }
}
