using System;
using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>Construction properties for a new S3 Object Lambda access point.</summary>
    /// <remarks>stability: experimental</remarks>
    [JsiiByValue(fqn: "@aws-cdk/aws-s3objectlambda.AccessPointProps")]
    public class AccessPointProps : Amazon.CDK.AWS.S3ObjectLambda.IAccessPointProps
    {
        /// <summary>The bucket to associate with this Object Lambda Access Point.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("bucket", "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket Bucket
        {
            // Required property; the access point fetches the original objects from this bucket
            // before the handler transforms them.
            get;
            set;
        }

        /// <summary>The handler function that this object access point will use to call into AWS Lambda when the GetObject API call is invoked on this Access Point.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("handler", "{\"fqn\":\"@aws-cdk/aws-lambda.IFunction\"}")]
        public Amazon.CDK.AWS.Lambda.IFunction Handler
        {
            // Required property; this function runs on each GetObject call through the access
            // point, so it must be able to read from the bucket.
            get;
            set;
        }

        /// <summary>The name of this Access Point.</summary>
        /// <remarks>
        /// stability: experimental
        /// default: Automatically generated name
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("accessPointName", "{\"primitive\":\"string\"}", true)]
        public string AccessPointName
        {
            // When left null, a name is generated; a fixed name can block replacing the resource
            // because two access points cannot share one name.
            get;
            set;
        }

        /// <summary>Whether CloudWatch request metrics are enabled for this access point.</summary>
        /// <remarks>
        /// stability: experimental
        /// default: false
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("cloudWatchMetricsEnabled", "{\"primitive\":\"boolean\"}", true)]
        public bool? CloudWatchMetricsEnabled
        {
            // Null is sent as "not set" rather than false, and the documented default is false.
            get;
            set;
        }

        /// <summary>Additional data that is passed to the handler function on every request.</summary>
        /// <remarks>
        /// stability: experimental
        /// default: undefined
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("payload", "{\"collection\":{\"elementtype\":{\"primitive\":\"any\"},\"kind\":\"map\"}}", true)]
        public System.Collections.Generic.IDictionary<string, object> Payload
        {
            // The values are typed as object, so they must be serializable to JSON to cross into
            // the JavaScript runtime; a null map means no payload is sent.
            get;
            set;
        }

        /// <summary>Indicates whether this operation supports GetObject’s partNumber parameter.</summary>
        /// <remarks>
        /// stability: experimental
        /// default: false
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("supportsGetObjectPartNumber", "{\"primitive\":\"boolean\"}", true)]
        public bool? SupportsGetObjectPartNumber
        {
            // When left null, requests that use partNumber are not forwarded to the handler.
            get;
            set;
        }

        /// <summary>Indicates whether this operation supports range headers for GetObject.</summary>
        /// <remarks>
        /// stability: experimental
        /// default: false
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("supportsGetObjectRange", "{\"primitive\":\"boolean\"}", true)]
        public bool? SupportsGetObjectRange
        {
            // When left null, Range header support stays off, so the handler only ever sees
            // whole-object requests.
            get;
            set;
        }
    }
}
