/*
 * Defines nested exception types so each failure kind can be caught separately, plus ApiMessage, a
 * holder for a single Message string.
 */
using System;

namespace ResumeBuilderApp.Services
{
    public class WebApiExceptions
    {
        /// <summary>
        /// These two carry no message of their own, only the base Exception default.
        /// </summary>
        public class NoInternetException : Exception { public NoInternetException() : base() { } }
        public class UnauthorizedException : Exception { public UnauthorizedException(): base() { } }
        
        public class BadRequestException : Exception {
            public BadRequestException(string message) : base(message) { } 
        }
        public class WebApiException : Exception {
            
            public WebApiException(string message) : base(message) { } 
        }

        public class ApiMessage
        {
            public string Message { get; set; }
        }

    }
}
