// Stand-in for the constructs module: a construct knows its scope, id, children and path.
export class Construct {
  constructor(scope, id) {
    this.scope = scope;
    this.id = id;
    this.children = [];
    this.path = scope && scope.path ? `${scope.path}/${id}` : id;
    if (scope) scope.children.push(this);
  }
}
