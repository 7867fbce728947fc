/*
 * Static channel, key, last-sync time and uploading-order count shared by all callers;
 * lastTimeSync is set at type initialization.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using CommonShare;

namespace ShoppingCarts.Uber
{
    /// <summary>
    /// Manual is 0, which is also default(Source).
    /// </summary>
    public enum Source
    {
        Manual,
    };
    public  class UberMethods
    {
        private static string Channel = "web";
        private static string AESKey = "YOUR_AES_KEY";
        private static DateTime lastTimeSync = DateTime.Now;
        private static int currentUploadingOrderCount = 0;
    }
}
