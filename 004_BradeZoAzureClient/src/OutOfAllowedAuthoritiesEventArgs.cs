/*
 * Event data carrying the authority of a navigation target outside the allowed list; it is set
 * once in the constructor and is read-only afterwards.
 */
using System;
using System.Net.Http;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

using Xamarin.Auth;


namespace BradeZo.Azure.Client
{
    class OutOfAllowedAuthoritiesEventArgs : EventArgs
    {
        public OutOfAllowedAuthoritiesEventArgs(string forbiddenAuthority)
        {
            ForbiddenAuthority = forbiddenAuthority;
        }

        public string ForbiddenAuthority{ get; private set; }
    }
}
