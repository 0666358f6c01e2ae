/*
 * Inputs for defining a new access point. Bucket and Handler carry no optional flag in their jsii
 * metadata, and every other property does.
 */
using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>Construction properties for a new S3 Object Lambda access point.</summary>
    public interface IAccessPointProps
    {
        [JsiiProperty("bucket", "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket Bucket { get; }

        [JsiiProperty("handler", "{\"fqn\":\"@aws-cdk/aws-lambda.IFunction\"}")]
        Amazon.CDK.AWS.Lambda.IFunction Handler { get; }

        /// <summary>
        /// When this is null, the tests show a name built from the stack name and the construct id,
        /// lowercased, dashed and cut to 45 characters.
        /// </summary>
        [JsiiProperty("accessPointName", "{\"primitive\":\"string\"}", true)]
        string AccessPointName { get; }

        [JsiiProperty("cloudWatchMetricsEnabled", "{\"primitive\":\"boolean\"}", true)]
        bool? CloudWatchMetricsEnabled { get; }

        /// <summary>
        /// Written into the template as a JSON string in FunctionPayload. When it is null, the
        /// template gets no payload key.
        /// </summary>
        [JsiiProperty("payload", "{\"collection\":{\"elementtype\":{\"primitive\":\"any\"},\"kind\":\"map\"}}", true)]
        IDictionary<string, object> Payload { get; }

        [JsiiProperty("supportsGetObjectPartNumber", "{\"primitive\":\"boolean\"}", true)]
        bool? SupportsGetObjectPartNumber { get; }

        [JsiiProperty("supportsGetObjectRange", "{\"primitive\":\"boolean\"}", true)]
        bool? SupportsGetObjectRange { get; }
    }
}
