using System;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>Attributes for a new S3 Object Lambda access point.</summary>
    /// <remarks>stability: experimental</remarks>
    [JsiiByValue(fqn: "@aws-cdk/aws-s3objectlambda.AccessPointAttributes")]
    public class AccessPointAttributes : Amazon.CDK.AWS.S3ObjectLambda.IAccessPointAttributes
    {
        /// <summary>The S3 Object Lambda Access Point ARN.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("accessPointArn", "{\"primitive\":\"string\"}")]
        public string AccessPointArn
        {
            // When importing, the ARN is the only handle to the existing access point, so it must
            // name a real Object Lambda access point.
            get;
            set;
        }

        /// <summary>The date that the S3 Object Lambda Access Point was created.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("accessPointCreationDate", "{\"primitive\":\"string\"}")]
        public string AccessPointCreationDate
        {
            // The creation date is carried as a plain string, with no parsing or format check on
            // this side.
            get;
            set;
        }
    }
}
