// Stand-in for the core framework module: apps, stacks and their templates, resources and attribute tokens.
import { Construct } from 'constructs';

const ATTRIBUTE_TOKEN = /^\$\{Token\[(\w+)\.(\w+)\]\}$/;

export class App extends Construct {
  constructor() {
    super(undefined, '');
  }

  synth() {
    const templates = Object.fromEntries(this.children.map(stack => [stack.id, stack.template]));
    return JSON.stringify(templates, (key, value) => {
      const token = typeof value === 'string' && ATTRIBUTE_TOKEN.exec(value);
      return token ? { 'Fn::GetAtt': [token[1], token[2]] } : value;
    });
  }
}

export class Stack extends Construct {
  constructor(scope, id, props) {
    super(scope, id);
    const env = (props && props.env) || {};
    this.account = env.account || '${Token[AWS::AccountId]}';
    this.region = env.region || '${Token[AWS::Region]}';
    this.template = { Resources: {} };
  }

  static of(construct) {
    while (!(construct instanceof Stack)) construct = construct.scope;
    return construct;
  }
}

export class Resource extends Construct {
  constructor(scope, id) {
    super(scope, id);
    this.stack = Stack.of(this);
  }
}

export class CfnResource extends Construct {
  constructor(scope, id, { type, properties }) {
    super(scope, id);
    this.logicalId = this.path.split('/').slice(1).join('').replace(/[^A-Za-z0-9]/g, '');
    Stack.of(this).template.Resources[this.logicalId] = { Type: type, Properties: properties };
  }

  getAtt(name) {
    return `\${Token[${this.logicalId}.${name}]}`;
  }
}
