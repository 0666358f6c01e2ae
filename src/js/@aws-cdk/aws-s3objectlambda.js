// The construct behind the AccessPoint proxy: an S3 Object Lambda access point and the S3 access point it reads through.
import { Resource, CfnResource } from '@aws-cdk/core';

class AccessPointBase extends Resource {
  get domainName() {
    return `${this.accessPointName}-${this.account}.s3-object-lambda.amazonaws.com`;
  }

  get regionalDomainName() {
    return `${this.accessPointName}-${this.account}.s3-object-lambda.${this.region}.amazonaws.com`;
  }

  virtualHostedUrlForObject(key, options) {
    const domain = options && options.regional === false ? this.domainName : this.regionalDomainName;
    return key ? `https://${domain}/${key}` : `https://${domain}`;
  }
}

export class AccessPoint extends AccessPointBase {
  // The name, region and account of an existing access point are read from its ARN; nothing is added to the template.
  static fromAccessPointAttributes(scope, id, attrs) {
    const [, , , region, account, resource] = attrs.accessPointArn.split(':');
    return Object.assign(new AccessPointBase(scope, id), {
      region,
      account,
      accessPointName: resource.split('/')[1],
      accessPointArn: attrs.accessPointArn,
      accessPointCreationDate: attrs.accessPointCreationDate,
    });
  }

  constructor(scope, id, props) {
    super(scope, id);
    this.account = this.stack.account;
    this.region = this.stack.region;
    this.accessPointName = props.accessPointName ?? this.path.toLowerCase().replace(/[^a-z0-9]+/g, '-').slice(0, 45);
    const supporting = new CfnResource(this, 'SupportingAccessPoint', {
      type: 'AWS::S3::AccessPoint',
      properties: { Bucket: props.bucket.bucketName },
    });
    const allowedFeatures = [];
    if (props.supportsGetObjectPartNumber) allowedFeatures.push('GetObject-PartNumber');
    if (props.supportsGetObjectRange) allowedFeatures.push('GetObject-Range');
    const accessPoint = new CfnResource(this, 'LambdaAccessPoint', {
      type: 'AWS::S3ObjectLambda::AccessPoint',
      properties: {
        Name: this.accessPointName,
        ObjectLambdaConfiguration: {
          SupportingAccessPoint: supporting.getAtt('Arn'),
          CloudWatchMetricsEnabled: props.cloudWatchMetricsEnabled,
          AllowedFeatures: allowedFeatures,
          TransformationConfigurations: [{
            Actions: ['GetObject'],
            ContentTransformation: {
              AwsLambda: {
                FunctionArn: props.handler.functionArn,
                FunctionPayload: props.payload && JSON.stringify(props.payload),
              },
            },
          }],
        },
      },
    });
    this.accessPointArn = `arn:aws:s3-object-lambda:${this.region}:${this.account}:accesspoint/${this.accessPointName}`;
    this.accessPointCreationDate = accessPoint.getAtt('CreationDate');
  }
}
