import { test, before, after } from 'node:test';
import assert from 'node:assert';
import { spawn } from 'node:child_process';

const url = 'http://127.0.0.1:8080/';
const names = ['سارا رضایی', 'مریم کریمی', 'رضا احمدی', 'حسن نوری', 'محمد کاظمی'];
let serve;

before(async () => {
    serve = spawn('./serve', { detached: true, stdio: 'inherit' });
    for (let i = 0; i < 300; i++) {
        await new Promise(r => setTimeout(r, 1000));
        if (await fetch(url).then(r => r.ok, () => false)) return;
    }
    throw new Error('the page was not served');
});
after(() => process.kill(-serve.pid));

test('the first load lists the five records', async () => {
    const html = await (await fetch(url)).text();
    for (const name of names) assert.ok(html.includes(name), name);
});

test('deleting the last record keeps the other four and shows the alert', async () => {
    const html = await (await fetch(url)).text();
    const field = name => html.match(`id="${name}" value="([^"]*)"`)[1];
    const targets = [...html.matchAll(/__doPostBack\(&#39;([^&]+)&#39;/g)].map(m => m[1]);
    const body = new URLSearchParams({ __EVENTTARGET: targets[4], __EVENTARGUMENT: '',
        __VIEWSTATE: field('__VIEWSTATE'), __EVENTVALIDATION: field('__EVENTVALIDATION') });
    const reply = await (await fetch(url, { method: 'POST', body })).text();
    for (const name of names) assert.equal(reply.includes(name), name !== names[4], name);
    assert.ok(reply.includes("BootstrapDialog.alert('رکورد با موفقیت حذف شد');"));
});
