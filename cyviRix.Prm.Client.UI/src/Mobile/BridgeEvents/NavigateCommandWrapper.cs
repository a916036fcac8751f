/*
 * Holds a navigation command whose string fields are settable from outside, plus two values
 * computed from them.
 */
using System;
using cyviRix.Prm.Client.Interfaces.Mobile;
using JsBridge;
using JsBridge.Models;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEvents
{
    public class NavigateCommandWrapper
    {
        public NavigateCommand Command { get; set; }

        public class NavigateCommand : INavigateCommand
        {
            public string ModuleName { get; set; }
            public string Route { get; set; }
            public string Page { get; set; }
            public string State { get; set; }
            public string Options { get; set; }
            public string PageOptions { get; set; }
            public string ListUiControlName { get; set; }
            /// <summary>
            /// Example: Route "home/list" gives "#home/list"; a null Route gives just "#".
            /// </summary>
            public string FullUrl => "#" + Route;
            /// <summary>
            /// Example: State "home.detail" is a child state, "home" is not; a null State throws
            /// NullReferenceException.
            /// </summary>
            public bool IsChildState => State.Contains(".");
        }
    }
}
