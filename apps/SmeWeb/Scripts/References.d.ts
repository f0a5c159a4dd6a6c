// The site's core scripts and styles, in their order: each line "//# "<path>"" (relative to this folder, "*.js" or
// "*.css" for all of a folder) goes into the bundles that BundleConfig renders at the pages' GS:ReferenceCore markers.
//# "Jrpc.js"
