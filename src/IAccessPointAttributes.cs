using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>Attributes of an existing S3 Object Lambda access point.</summary>
    public interface IAccessPointAttributes
    {
        [JsiiProperty("accessPointArn", "{\"primitive\":\"string\"}")]
        string AccessPointArn { get; }

        [JsiiProperty("accessPointCreationDate", "{\"primitive\":\"string\"}")]
        string AccessPointCreationDate { get; }
    }
}
