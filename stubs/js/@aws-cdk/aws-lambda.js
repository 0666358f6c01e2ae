// Stand-in for the Lambda module: a function imported by its ARN.
import { Resource } from '@aws-cdk/core';

export class Function extends Resource {
  static fromFunctionArn(scope, id, functionArn) {
    return Object.assign(new Function(scope, id), { functionArn });
  }
}
