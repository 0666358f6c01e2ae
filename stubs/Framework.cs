// Stand-ins for the framework proxies the library and its callers use; each forwards to its module in stubs/js.
using System;
using Amazon.JSII.Runtime.Deputy;

namespace Constructs
{
    [JsiiClass(typeof(Construct), "constructs.Construct")]
    public class Construct : DeputyBase
    {
        protected Construct(ByRefValue reference) : base(reference) { }
        protected Construct(DeputyProps props) : base(props) { }
    }
}

namespace Amazon.CDK
{
    [JsiiClass(typeof(App), "@aws-cdk/core.App")]
    public class App : Constructs.Construct
    {
        public App() : base(new DeputyProps(new object[0])) { }

        /// <summary>
        /// This stub returns a string, which the tests parse as JSON keyed by stack id. The CDK
        /// App's synth returns a cloud assembly object instead.
        /// </summary>
        [JsiiMethod("synth")]
        public virtual string Synth() => InvokeInstanceMethod<string>(new Type[0], new object[0]);
    }

    [JsiiClass(typeof(Stack), "@aws-cdk/core.Stack")]
    public class Stack : Constructs.Construct
    {
        /// <summary>
        /// Scope and id are required in this stub, whereas the CDK Stack constructor lets both
        /// default to null.
        /// </summary>
        public Stack(Constructs.Construct scope, string id, StackProps props = null) : base(new DeputyProps(new object[] { scope, id, props })) { }
    }

    [JsiiByValue(fqn: "@aws-cdk/core.StackProps")]
    public class StackProps
    {
        [JsiiProperty("env")] public Environment Env { get; set; }
    }

    [JsiiByValue(fqn: "@aws-cdk/core.Environment")]
    public class Environment
    {
        [JsiiProperty("account")] public string Account { get; set; }
        [JsiiProperty("region")] public string Region { get; set; }
    }

    public abstract class Resource : Constructs.Construct
    {
        protected Resource(ByRefValue reference) : base(reference) { }
        protected Resource(DeputyProps props) : base(props) { }
    }
}

namespace Amazon.CDK.AWS.S3
{
    public interface IBucket { }

    [JsiiClass(typeof(Bucket), "@aws-cdk/aws-s3.Bucket")]
    public class Bucket : Resource, IBucket
    {
        protected Bucket(ByRefValue reference) : base(reference) { }

        [JsiiMethod("fromBucketName")]
        public static IBucket FromBucketName(Constructs.Construct scope, string id, string bucketName) =>
            InvokeStaticMethod<IBucket>(typeof(Bucket), new[] { typeof(Constructs.Construct), typeof(string), typeof(string) }, new object[] { scope, id, bucketName });
    }

    public interface IVirtualHostedStyleUrlOptions { }

    [JsiiByValue(fqn: "@aws-cdk/aws-s3.VirtualHostedStyleUrlOptions")]
    public class VirtualHostedStyleUrlOptions : IVirtualHostedStyleUrlOptions
    {
        [JsiiProperty("regional")] public bool? Regional { get; set; }
    }
}

namespace Amazon.CDK.AWS.Lambda
{
    public interface IFunction { }

    [JsiiClass(typeof(Function), "@aws-cdk/aws-lambda.Function")]
    public class Function : Resource, IFunction
    {
        protected Function(ByRefValue reference) : base(reference) { }

        [JsiiMethod("fromFunctionArn")]
        public static IFunction FromFunctionArn(Constructs.Construct scope, string id, string functionArn) =>
            InvokeStaticMethod<IFunction>(typeof(Function), new[] { typeof(Constructs.Construct), typeof(string), typeof(string) }, new object[] { scope, id, functionArn });
    }
}
