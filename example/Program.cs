/*
 * Builds a CDK app with one stack pinned to an account and region. It defines an S3 Object Lambda
 * access point over a bucket found by name and a Lambda function found by ARN. It also imports a
 * second access point from its ARN and creation date. For each point it prints the name, ARN,
 * creation date, domain names and one object's URL, then prints the synthesized output.
 */
using System;
using System.Collections.Generic;
using Amazon.CDK;
using Amazon.CDK.AWS.Lambda;
using Amazon.CDK.AWS.S3;
using Amazon.CDK.AWS.S3ObjectLambda;

var app = new App();
var stack = new Stack(app, "ExampleStack", new StackProps { Env = new Amazon.CDK.Environment { Account = "123456789012", Region = "eu-west-1" } });
var defined = new AccessPoint(stack, "Redacted", new AccessPointProps
{
    Bucket = Bucket.FromBucketName(stack, "Reports", "example-reports"),
    Handler = Function.FromFunctionArn(stack, "Redact", "arn:aws:lambda:eu-west-1:123456789012:function:redact"),
    AccessPointName = "redacted-reports",
    CloudWatchMetricsEnabled = true,
    Payload = new Dictionary<string, object> { ["mask"] = "****" },
    SupportsGetObjectPartNumber = true,
    SupportsGetObjectRange = true,
});
var imported = AccessPoint.FromAccessPointAttributes(stack, "Imported", new AccessPointAttributes
{
    AccessPointArn = "arn:aws:s3-object-lambda:us-east-1:210987654321:accesspoint/shared-reports",
    AccessPointCreationDate = "2026-01-15T09:30:00Z",
});
foreach (var point in new[] { defined, imported })
    Console.WriteLine(string.Join("\n  ", point.AccessPointName, point.AccessPointArn, point.AccessPointCreationDate, point.DomainName, point.RegionalDomainName, point.VirtualHostedUrlForObject("q1.csv")));
Console.WriteLine(app.Synth());
