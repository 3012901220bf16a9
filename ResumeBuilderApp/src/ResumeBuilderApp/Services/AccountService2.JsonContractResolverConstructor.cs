/*
 * Gives the nested JsonContractResolver, built on Newtonsoft's DefaultContractResolver, a public
 * parameterless constructor.
 */
using System.Net.Http;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ResumeBuilderApp.Models;
using Xamarin.Forms.Shapes;
using Xamarin.Forms;
using System.Runtime.ExceptionServices;
using Path = System.IO.Path;
using Newtonsoft.Json.Serialization;

namespace ResumeBuilderApp.Services {
    internal partial class AccountService2 {
        internal partial class JsonContractResolver : DefaultContractResolver {
            /// <summary>
            /// UploadDatabaseToWebAsync creates one of these to read the upload reply.
            /// </summary>
            public JsonContractResolver() {
            }
        }
    }
}
