// Stand-in for the S3 module: a bucket imported by its name.
import { Resource } from '@aws-cdk/core';

export class Bucket extends Resource {
  static fromBucketName(scope, id, bucketName) {
    return Object.assign(new Bucket(scope, id), { bucketName });
  }
}
