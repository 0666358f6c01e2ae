/*
 * Read-side contract shared by access points that are defined in a stack and those imported from
 * attributes. Each member's jsii name and type JSON tie it to the JavaScript member of the same
 * name.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>The S3 Object Lambda Access Point interface.</summary>
    public interface IAccessPoint
    {
        [JsiiProperty("accessPointArn", "{\"primitive\":\"string\"}")]
        string AccessPointArn { get; }

        [JsiiProperty("accessPointCreationDate", "{\"primitive\":\"string\"}")]
        string AccessPointCreationDate { get; }

        [JsiiProperty("accessPointName", "{\"primitive\":\"string\"}")]
        string AccessPointName { get; }

        [JsiiProperty("domainName", "{\"primitive\":\"string\"}")]
        string DomainName { get; }

        [JsiiProperty("regionalDomainName", "{\"primitive\":\"string\"}")]
        string RegionalDomainName { get; }

        /// <summary>
        /// Both parameters are optional. In the tests, a null key gives the bare domain URL, and
        /// the regional domain is used unless the options set Regional to false.
        /// </summary>
        [JsiiMethod("virtualHostedUrlForObject", "{\"type\":{\"primitive\":\"string\"}}", "[{\"name\":\"key\",\"optional\":true,\"type\":{\"primitive\":\"string\"}},{\"name\":\"options\",\"optional\":true,\"type\":{\"fqn\":\"@aws-cdk/aws-s3.VirtualHostedStyleUrlOptions\"}}]")]
        string VirtualHostedUrlForObject(string key = null, Amazon.CDK.AWS.S3.IVirtualHostedStyleUrlOptions options = null);
    }
}
