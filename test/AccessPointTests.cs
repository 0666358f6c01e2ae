/*
 * Checks S3 Object Lambda access points through the proxies by synthesizing the app and comparing
 * template JSON, by reading the attributes of defined and imported points, and by building object
 * URLs. Each test gets its own app and stack from the constructor, so construct ids such as
 * "Point" can repeat across tests.
 */
using System.Collections.Generic;
using System.Text.Json;
using Amazon.CDK;
using Amazon.CDK.AWS.Lambda;
using Amazon.CDK.AWS.S3;
using Amazon.CDK.AWS.S3ObjectLambda;
using Jint.Runtime;
using Xunit;

// One class: the runtime's single engine is not shared across threads.
public class AccessPointTests
{
    /// <summary>
    /// Shared prefix of the expected domains: the access point name and the stack account, then
    /// either the bare suffix or the region plus the suffix.
    /// </summary>
    const string Domain = "my-point-111122223333.s3-object-lambda.";
    readonly App app = new App();
    readonly Stack stack;

    public AccessPointTests() => stack = new Stack(app, "Stack", new StackProps { Env = new Amazon.CDK.Environment { Account = "111122223333", Region = "eu-west-1" } });

    /// <summary>
    /// Fills only the two required props. A null name leaves the library to generate one.
    /// </summary>
    AccessPointProps Props(string name = null) => new AccessPointProps
    {
        Bucket = Bucket.FromBucketName(stack, "Bucket", "my-bucket"),
        Handler = Function.FromFunctionArn(stack, "Handler", "arn:aws:lambda:eu-west-1:111122223333:function:f"),
        AccessPointName = name,
    };

    /// <summary>
    /// The synthesized JSON is keyed by stack id, so "Stack" must match the id given in the
    /// constructor.
    /// </summary>
    JsonElement Resources() => JsonDocument.Parse(app.Synth()).RootElement.GetProperty("Stack").GetProperty("Resources");

    /// <summary>
    /// The account and region differ from the stack's, so the tests can show that imported
    /// attributes come from the ARN and not from the stack environment.
    /// </summary>
    IAccessPoint Import() => AccessPoint.FromAccessPointAttributes(stack, "Imported", new AccessPointAttributes
    {
        AccessPointArn = "arn:aws:s3-object-lambda:us-east-2:444455556666:accesspoint/shared",
        AccessPointCreationDate = "2026-03-01",
    });

    [Fact]
    public void DefiningWithEveryPropFillsTheTemplate()
    {
        var props = Props("my-point");
        props.CloudWatchMetricsEnabled = true;
        props.Payload = new Dictionary<string, object> { ["level"] = 2 };
        props.SupportsGetObjectPartNumber = props.SupportsGetObjectRange = true;
        new AccessPoint(stack, "Point", props);

        // GetRawText compares exact text, so key order counts. The payload becomes an escaped JSON
        // string, and the two features are listed as part number first, then range.
        Assert.Equal("{\"PointSupportingAccessPoint\":{\"Type\":\"AWS::S3::AccessPoint\",\"Properties\":{\"Bucket\":\"my-bucket\"}},"
            + "\"PointLambdaAccessPoint\":{\"Type\":\"AWS::S3ObjectLambda::AccessPoint\",\"Properties\":{\"Name\":\"my-point\",\"ObjectLambdaConfiguration\":{"
            + "\"SupportingAccessPoint\":{\"Fn::GetAtt\":[\"PointSupportingAccessPoint\",\"Arn\"]},\"CloudWatchMetricsEnabled\":true,"
            + "\"AllowedFeatures\":[\"GetObject-PartNumber\",\"GetObject-Range\"],\"TransformationConfigurations\":[{\"Actions\":[\"GetObject\"],"
            + "\"ContentTransformation\":{\"AwsLambda\":{\"FunctionArn\":\"arn:aws:lambda:eu-west-1:111122223333:function:f\",\"FunctionPayload\":\"{\\\"level\\\":2}\"}}}]}}}}",
            Resources().GetRawText());
    }

    [Fact]
    public void NewAccessPointHasItsAttributes()
    {
        var point = new AccessPoint(stack, "Point", Props("my-point"));

        Assert.Equal("my-point", point.AccessPointName);
        Assert.Equal("arn:aws:s3-object-lambda:eu-west-1:111122223333:accesspoint/my-point", point.AccessPointArn);
        // A defined point's creation date is an unresolved token that names the resource's
        // CreationDate attribute, not a literal date.
        Assert.Equal("${Token[PointLambdaAccessPoint.CreationDate]}", point.AccessPointCreationDate);
        Assert.Equal(Domain + "amazonaws.com", point.DomainName);
        Assert.Equal(Domain + "eu-west-1.amazonaws.com", point.RegionalDomainName);
    }

    [Fact]
    public void PropsLeftOutGenerateANameAndStayOutOfTheTemplate()
    {
        var props = Props();
        var point = new AccessPoint(stack, "A Very Long Access Point Id That Goes On And On", props);

        // The name is "stack-" plus the lowercased, dashed id, cut to 45 characters. The logical
        // id is the same id with the spaces removed, followed by LambdaAccessPoint.
        Assert.Equal("stack-a-very-long-access-point-id-that-goes-o", point.AccessPointName);
        var configuration = Resources().GetProperty("AVeryLongAccessPointIdThatGoesOnAndOnLambdaAccessPoint").GetProperty("Properties").GetProperty("ObjectLambdaConfiguration");
        Assert.Equal("[]", configuration.GetProperty("AllowedFeatures").GetRawText());
        Assert.False(configuration.TryGetProperty("CloudWatchMetricsEnabled", out _));
        Assert.Equal("{\"FunctionArn\":\"arn:aws:lambda:eu-west-1:111122223333:function:f\"}",
            configuration.GetProperty("TransformationConfigurations")[0].GetProperty("ContentTransformation").GetProperty("AwsLambda").GetRawText());
        // The same props object is reused with a null bucket. The resulting error is thrown in
        // JavaScript and reaches C# as a Jint JavaScriptException.
        props.Bucket = null;
        Assert.Throws<JavaScriptException>(() => new AccessPoint(stack, "NoBucket", props));
    }

    [Fact]
    public void ImportedAccessPointHasItsAttributesAndNoResources()
    {
        var point = Import();

        Assert.Equal("shared", point.AccessPointName);
        Assert.Equal("arn:aws:s3-object-lambda:us-east-2:444455556666:accesspoint/shared", point.AccessPointArn);
        Assert.Equal("2026-03-01", point.AccessPointCreationDate);
        Assert.Equal("shared-444455556666.s3-object-lambda.us-east-2.amazonaws.com", point.RegionalDomainName);
        // Neither the import nor the bucket lookup adds a resource, so the template has an empty
        // Resources object.
        Assert.Equal("{}", Resources().GetRawText());
    }

    [Fact]
    public void UrlsUseTheRegionalDomainUnlessRegionalIsFalse()
    {
        var point = new AccessPoint(stack, "Point", Props("my-point"));

        Assert.Equal("https://" + Domain + "eu-west-1.amazonaws.com/a/b.txt", point.VirtualHostedUrlForObject("a/b.txt"));
        Assert.Equal("https://" + Domain + "eu-west-1.amazonaws.com/k", point.VirtualHostedUrlForObject("k", new VirtualHostedStyleUrlOptions()));
        Assert.Equal("https://" + Domain + "amazonaws.com/k", point.VirtualHostedUrlForObject("k", new VirtualHostedStyleUrlOptions { Regional = false }));
        // With no key, the URL ends at the domain with no trailing slash, and an empty options
        // object behaves like no options.
        Assert.Equal("https://" + Domain + "eu-west-1.amazonaws.com", point.VirtualHostedUrlForObject());
        Assert.Equal("https://shared-444455556666.s3-object-lambda.amazonaws.com/k", Import().VirtualHostedUrlForObject("k", new VirtualHostedStyleUrlOptions { Regional = false }));
    }
}
