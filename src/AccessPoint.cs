using System;
using System.ComponentModel;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.S3ObjectLambda
{
    /// <summary>A new S3 Object Lambda Access Point.</summary>
    /// <remarks>
    /// stability: experimental
    /// </remarks>
    [JsiiClass(typeof(AccessPoint), "@aws-cdk/aws-s3objectlambda.AccessPoint", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-s3objectlambda.AccessPointProps\"}}]")]
    public class AccessPoint : Amazon.CDK.Resource, IAccessPoint
    {
        /// <summary>
        /// Every constructor argument is handed to the JavaScript runtime, which builds the real
        /// construct; this body stays empty because all state lives on that side.
        /// </summary>
        public AccessPoint(Constructs.Construct scope, string id, IAccessPointProps props) : base(_MakeDeputyProps(scope, id, props))
        {
        }

        private static DeputyProps _MakeDeputyProps(Constructs.Construct scope, string id, IAccessPointProps props)
        {
            // The array order must match the scope, id, props order in the JsiiClass attribute;
            // reordering it would pass the wrong values to the JavaScript constructor.
            return new DeputyProps(new object[]{scope, id, props});
        }

        /// <summary>Constructor that initializes the object based on values retrieved from the JsiiObjectRef.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected AccessPoint(ByRefValue reference): base(reference)
        {
        }

        /// <summary>Constructor that initializes the object based on literal property values passed by the {@link JsiiObject.InitializationMode.Jsii}.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected AccessPoint(DeputyBase.DeputyProps props): base(props)
        {
        }

        /// <summary>Import an existing access point from its name and attributes.</summary>
        [JsiiMethod("fromAccessPointAttributes", "{\"type\":{\"fqn\":\"@aws-cdk/aws-s3objectlambda.IAccessPoint\"}}", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"attrs\",\"type\":{\"fqn\":\"@aws-cdk/aws-s3objectlambda.AccessPointAttributes\"}}]")]
        public static Amazon.CDK.AWS.S3ObjectLambda.IAccessPoint FromAccessPointAttributes(Constructs.Construct scope, string id, IAccessPointAttributes attrs)
        {
            // The type array picks the static overload by signature, so it must stay in step with
            // the parameter list and with the attribute's argument order.
            return InvokeStaticMethod<Amazon.CDK.AWS.S3ObjectLambda.IAccessPoint>(typeof(AccessPoint), new System.Type[]{typeof(Constructs.Construct), typeof(string), typeof(IAccessPointAttributes)}, new object[]{scope, id, attrs});
        }

        /// <summary>Returns a virtual host style URL for the given key.</summary>
        /// <param name="key">The key to create the URL for.</param>
        /// <param name="options">Options for generating the URL.</param>
        [JsiiMethod("virtualHostedUrlForObject", "{\"type\":{\"primitive\":\"string\"}}", "[{\"name\":\"key\",\"optional\":true,\"type\":{\"primitive\":\"string\"}},{\"name\":\"options\",\"optional\":true,\"type\":{\"fqn\":\"@aws-cdk/aws-s3.VirtualHostedStyleUrlOptions\"}}]")]
        public virtual string VirtualHostedUrlForObject(string key = null, Amazon.CDK.AWS.S3.IVirtualHostedStyleUrlOptions options = null)
        {
            // Null key or options are passed through unchanged, and the JavaScript side applies
            // its own defaults for either one left out.
            return InvokeInstanceMethod<string>(new System.Type[]{typeof(string), typeof(Amazon.CDK.AWS.S3.IVirtualHostedStyleUrlOptions)}, new object[]{key, options});
        }

        /// <summary>The S3 Object Lambda Access Point ARN.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("accessPointArn", "{\"primitive\":\"string\"}")]
        public virtual string AccessPointArn
        {
            // The value is read from the JavaScript object on every access and is not cached here,
            // so it may be an unresolved deploy-time token rather than a literal ARN.
            get => GetInstanceProperty<string>();
        }

        /// <summary>The date that the S3 Object Lambda Access Point was created.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("accessPointCreationDate", "{\"primitive\":\"string\"}")]
        public virtual string AccessPointCreationDate
        {
            // This getter also reads from the JavaScript side on each call; the creation date is
            // known only after deployment, so at synth time it is usually a token.
            get => GetInstanceProperty<string>();
        }

        /// <summary>The S3 Object Lambda Access Point name.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("accessPointName", "{\"primitive\":\"string\"}")]
        public virtual string AccessPointName
        {
            // When no name was given in the props, this returns the generated name, not null.
            get => GetInstanceProperty<string>();
        }

        /// <summary>The domain name of the S3 Object Lambda Access Point.</summary>
        /// <remarks>
        /// stability: experimental
        /// </remarks>
        [JsiiProperty("domainName", "{\"primitive\":\"string\"}")]
        public virtual string DomainName
        {
            // This value comes from the JavaScript object as well and is never computed in C#.
            get => GetInstanceProperty<string>();
        }

        /// <summary>The regional domain name of the S3 Object Lambda Access Point.</summary>
        /// <remarks>stability: experimental</remarks>
        [JsiiProperty("regionalDomainName", "{\"primitive\":\"string\"}")]
        public virtual string RegionalDomainName
        {
            // This getter reads the regional domain from the JavaScript object on each access.
            get => GetInstanceProperty<string>();
        }
    }
}
